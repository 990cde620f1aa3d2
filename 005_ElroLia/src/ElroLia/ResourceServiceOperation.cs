/*
 * Reads and edits the links between a software update resource and its related resources (locales,
 * vendor company, superseded and conflicting updates, computer models, software releases, computer
 * devices, service packs) through a remote resource model service. Every operation takes the
 * namespace name, security token and HTTPS flag, and passes them to ServiceHelper.GetService for a
 * service instance, so the class keeps no connection state between calls. Each link kind is named
 * by one string, which is both handed to ServiceHelper for reads and turned into the association
 * Guid by EnumHelper.GetGuidForEnum for writes. Clear reads the current links and breaks them all;
 * Remove breaks only the given ids. Set always runs Clear first and then forms a single link, so
 * it replaces rather than adds.
 */
namespace ElroLia
{
	using global::System;
	using JalteZa.Components.Default.Security;
	public partial class ResourceService
	{
		#region "Resource Service methods"

		/// <summary>
		/// Deletes the software update resource itself by id in one remote call. Whatever happens
		/// to its existing links on delete is decided by the service, not here.
		/// </summary>
		public void DeleteSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Each method asks for its own service instance from the caller's namespace, token and
			// HTTPS flag; nothing is cached on this class, so every public call pays for this
			// lookup.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			serviceInstance.DeleteResource(softwareUpdateId);
		} // method DeleteSoftwareUpdate

		/// <summary>
		/// Object overload: only the Id is read from the update, so a null softwareUpdate throws
		/// NullReferenceException before any remote call.
		/// </summary>
		public Culture[] GetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every Culture linked to the update under the "ApplicableLocaleForSoftwareUpdate"
		/// association, with the update on the parent side.
		/// </summary>
		public Culture[] GetApplicableLocaleForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The helper is told both the parent and child types; its result is cast to Culture[],
			// and the cast throws InvalidCastException if the returned object is not a Culture
			// array.
			return (Culture[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableLocaleForSoftwareUpdate", typeof(SoftwareUpdate), typeof(Culture),
										nsName, token, useHttps);
		} // method GetApplicableLocaleForSoftwareUpdate

		/// <summary>
		/// Delegates to the id version, which reads the current locale links and breaks them.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all locale links from the update in two remote steps: read the linked cultures,
		/// then break the association with all of their ids in a single call.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// The current links are fetched first because BreakAssociation needs the child ids;
			// Clear takes only the parent id.
			Culture[] collection = GetApplicableLocaleForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// With no linked cultures (null or length 0), no break request is sent; for example,
			// clearing an update with no locales costs only the service lookup and the read.
			if (!(collection == null || collection.Length <= 0))
			{
				// BuildGuidsFromResources turns the fetched cultures into their ids, so an update
				// linked to locales A and B sends one break for the pair [A, B].
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearApplicableLocaleForSoftwareUpdate

		/// <summary>
		/// Converts the given cultures to ids and delegates; unlike Clear, only the listed locales
		/// are unlinked and the others stay.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareUpdate(Culture[] applicableLocale, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveApplicableLocaleForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the given locale links without first reading which ones exist, so ids that are
		/// not linked are passed to the service as they are.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareUpdateById(global::System.Guid[] applicableLocaleIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// A null or empty id array sends nothing; for an array, Length <= 0 means exactly
			// Length == 0.
			if (!(applicableLocaleIds == null || applicableLocaleIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, applicableLocaleIds);
			}
		} // method RemoveApplicableLocaleForSoftwareUpdate

		/// <summary>
		/// Replaces all locale links of the update with the single given culture; both arguments
		/// are dereferenced for their Id, so neither may be null.
		/// </summary>
		public void SetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate, Culture applicableLocale,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, applicableLocale.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// parentId is the software update and childId the culture; these are the same roles as in
		/// the read, which passes the update as parent.
		/// </summary>
		public void SetApplicableLocaleForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Clear must run before the new link is formed: if the order were reversed, Clear
			// would read the new culture among the current links and break it too. Clear gets its
			// own service instance, so one Set performs two lookups. Example: update P linked to A
			// and B, Set with C gives break P-[A, B], then form P-[C].
			this.ClearApplicableLocaleForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// Forms the one new link; if this call fails, the links broken by Clear above are not
			// restored and the update is left with no locale.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetApplicableLocaleForSoftwareUpdate

		/// <summary>
		/// Object overload of the single-vendor read; returns null when no company is linked.
		/// </summary>
		public Company GetVendorForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetVendorForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The vendor link is read as a list like the others, but only one Company is handed back
		/// to callers.
		/// </summary>
		public Company GetVendorForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The helper is asked for Company children under "VendorForSoftwareUpdate" and the
			// result is cast to Company[].
			Company[] collection =  (Company[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "VendorForSoftwareUpdate", typeof(SoftwareUpdate), typeof(Company),
										nsName, token, useHttps);
			
			// When several companies are linked, only the first in the order the service returned
			// is used; the rest are not seen by callers of this method.
			if (collection.Length > 0)
			{
				return collection[0];
			}
			else
			{
				// An empty result means no vendor; callers such as
				// ClearVendorForSoftwareUpdateById rely on null to skip the break.
				return null;
			}
		} // method GetVendorForSoftwareUpdate

		/// <summary>
		/// Delegates by id; a null softwareUpdate throws on the Id access.
		/// </summary>
		public void ClearVendorForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearVendorForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the vendor that GetVendorForSoftwareUpdateById returns, which is a single
		/// company, not the whole list.
		/// </summary>
		public void ClearVendorForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Despite its name this variable holds one Company or null, as returned by the
			// single-vendor read above.
			Company collection = GetVendorForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// Null means no vendor is linked, so no break request is sent.
			if (collection != null)
			{
				// Only the first returned vendor's id is broken; with companies X and Y both
				// linked, this call unlinks X and leaves Y.
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareUpdate"), softwareUpdateId, new global::System.Guid[] {collection.Id});
			}
		} // method ClearVendorForSoftwareUpdate

		/// <summary>
		/// Replaces the vendor of the update with the given company; both objects must be non-null
		/// for their Id.
		/// </summary>
		public void SetVendorForSoftwareUpdate(SoftwareUpdate softwareUpdate, Company vendor,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetVendorForSoftwareUpdateById(softwareUpdate.Id, vendor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same clear-then-form order as the locale setter, here for the vendor link.
		/// </summary>
		public void SetVendorForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Clear runs first so that, in the usual one-vendor case, the update is linked only to
			// childId afterwards. Since Clear unlinks just the first vendor it reads, any further
			// vendors stay linked.
			this.ClearVendorForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// The new link is formed after the clear; if this call throws, the old vendor is
			// already unlinked.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetVendorForSoftwareUpdate

		/// <summary>
		/// Object overload for the update-to-update supersede link, with softwareUpdate as the
		/// parent.
		/// </summary>
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetSupercededSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Both sides of this association are SoftwareUpdate, so which update is parent is set only
		/// by passing softwareUpdateId as the parent id.
		/// </summary>
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Reads the children linked under "SupercededSoftwareUpdateForSoftwareUpdate" and
			// casts the result to SoftwareUpdate[].
			return (SoftwareUpdate[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "SupercededSoftwareUpdateForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareUpdate),
										nsName, token, useHttps);
		} // method GetSupercededSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink every superseded update from this parent.
		/// </summary>
		public void ClearSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearSupercededSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the superseded updates, then breaks all of them in one call; links where this
		/// update is the child are not read and are left alone.
		/// </summary>
		public void ClearSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			SoftwareUpdate[] collection = GetSupercededSoftwareUpdateForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// Empty or null result: nothing to break, no write call.
			if (!(collection == null || collection.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearSupercededSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Unlinks only the listed superseded updates from the parent; the array is converted to
		/// ids before the id version checks it.
		/// </summary>
		public void RemoveSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate[] supercededSoftwareUpdate, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveSupercededSoftwareUpdateForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareUpdate), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Note the argument order: the child ids come first and the parent id second, the reverse
		/// of the setter's parentId, childId.
		/// </summary>
		public void RemoveSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid[] supercededSoftwareUpdateIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Nothing is sent for a null or zero-length id array.
			if (!(supercededSoftwareUpdateIds == null || supercededSoftwareUpdateIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, supercededSoftwareUpdateIds);
			}
		} // method RemoveSupercededSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// First argument is the parent and second the superseded child; swapping them links the
		/// pair in the opposite direction.
		/// </summary>
		public void SetSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareUpdate supercededSoftwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetSupercededSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, supercededSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all superseded links of parentId with just childId.
		/// </summary>
		public void SetSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Clear before form, so afterwards exactly one superseded update is linked; with P
			// linked to U1 and U2, setting U3 leaves only P-U3.
			this.ClearSupercededSoftwareUpdateForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// Passing parentId as childId would link the update to itself; nothing here checks for
			// that.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetSupercededSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Object overload of the computer model read.
		/// </summary>
		public ComputerModel[] GetApplicableComputerModelForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetApplicableComputerModelForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every ComputerModel linked to the update under
		/// "ApplicableComputerModelForSoftwareUpdate".
		/// </summary>
		public ComputerModel[] GetApplicableComputerModelForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The untyped helper result is cast to ComputerModel[], which throws if the runtime
			// array type differs.
			return (ComputerModel[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableComputerModelForSoftwareUpdate", typeof(SoftwareUpdate), typeof(ComputerModel),
										nsName, token, useHttps);
		} // method GetApplicableComputerModelForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink all computer models.
		/// </summary>
		public void ClearApplicableComputerModelForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearApplicableComputerModelForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same read-then-break sequence as the other Clear methods, for computer model links.
		/// </summary>
		public void ClearApplicableComputerModelForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			ComputerModel[] collection = GetApplicableComputerModelForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// Skips the break when no models are linked.
			if (!(collection == null || collection.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearApplicableComputerModelForSoftwareUpdate

		/// <summary>
		/// Converts the given models to ids and unlinks only those.
		/// </summary>
		public void RemoveApplicableComputerModelForSoftwareUpdate(ComputerModel[] applicableComputerModel, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveApplicableComputerModelForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerModel), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the listed model links directly, without reading the current set first.
		/// </summary>
		public void RemoveApplicableComputerModelForSoftwareUpdateById(global::System.Guid[] applicableComputerModelIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// A null or empty array sends no request.
			if (!(applicableComputerModelIds == null || applicableComputerModelIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), softwareUpdateId, applicableComputerModelIds);
			}
		} // method RemoveApplicableComputerModelForSoftwareUpdate

		/// <summary>
		/// Replaces all computer model links with the single given model, even though the read
		/// returns an array of them.
		/// </summary>
		public void SetApplicableComputerModelForSoftwareUpdate(SoftwareUpdate softwareUpdate, ComputerModel applicableComputerModel,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetApplicableComputerModelForSoftwareUpdateById(softwareUpdate.Id, applicableComputerModel.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form over the computer model association.
		/// </summary>
		public void SetApplicableComputerModelForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Clearing first is what makes this a replace; three linked models become one after
			// Set.
			this.ClearApplicableComputerModelForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// Links only childId; the cleared models are not restored if this fails.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetApplicableComputerModelForSoftwareUpdate

		/// <summary>
		/// Object overload of the conflicting-update read; both ends are SoftwareUpdate.
		/// </summary>
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetConflictingSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only links where softwareUpdateId is the parent are returned; the reverse direction is
		/// not read here.
		/// </summary>
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Reads "ConflictingSoftwareUpdateForSoftwareUpdate" children and casts them to
			// SoftwareUpdate[].
			return (SoftwareUpdate[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ConflictingSoftwareUpdateForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareUpdate),
										nsName, token, useHttps);
		} // method GetConflictingSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink all conflicting updates.
		/// </summary>
		public void ClearConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearConflictingSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the conflicting updates for the parent and breaks them all in one request.
		/// </summary>
		public void ClearConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			SoftwareUpdate[] collection = GetConflictingSoftwareUpdateForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// No conflicts linked, so no break is sent.
			if (!(collection == null || collection.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearConflictingSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Converts the given updates to ids and unlinks just those from the parent.
		/// </summary>
		public void RemoveConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate[] conflictingSoftwareUpdate, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveConflictingSoftwareUpdateForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareUpdate), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Child ids first, parent id second, as in the other Remove methods.
		/// </summary>
		public void RemoveConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid[] conflictingSoftwareUpdateIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Zero-length or null arrays are ignored.
			if (!(conflictingSoftwareUpdateIds == null || conflictingSoftwareUpdateIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, conflictingSoftwareUpdateIds);
			}
		} // method RemoveConflictingSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// The first update becomes the parent and the second its only conflicting child.
		/// </summary>
		public void SetConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareUpdate conflictingSoftwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetConflictingSoftwareUpdateForSoftwareUpdateById(softwareUpdate.Id, conflictingSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every conflict of parentId, then links childId as the only one.
		/// </summary>
		public void SetConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Runs before the form step so that the new link is not broken by the clear.
			this.ClearConflictingSoftwareUpdateForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// A failure here leaves parentId with no conflicting links after the clear.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetConflictingSoftwareUpdateForSoftwareUpdate

		/// <summary>
		/// Object overload of the software release read.
		/// </summary>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the releases linked under "ApplicableSoftwareReleaseForSoftwareUpdate" with the
		/// update as parent.
		/// </summary>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Casts the helper result to SoftwareRelease[].
			return (SoftwareRelease[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableSoftwareReleaseForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareRelease),
										nsName, token, useHttps);
		} // method GetApplicableSoftwareReleaseForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink all software releases.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the linked releases and breaks all of them together.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			SoftwareRelease[] collection = GetApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// Skips the write when nothing is linked.
			if (!(collection == null || collection.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearApplicableSoftwareReleaseForSoftwareUpdate

		/// <summary>
		/// Only the listed releases are unlinked; the array is converted to ids first.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForSoftwareUpdate(SoftwareRelease[] applicableSoftwareRelease, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveApplicableSoftwareReleaseForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends the given release ids to BreakAssociation unchanged, with no prior read.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid[] applicableSoftwareReleaseIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Null or empty: no call is made.
			if (!(applicableSoftwareReleaseIds == null || applicableSoftwareReleaseIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), softwareUpdateId, applicableSoftwareReleaseIds);
			}
		} // method RemoveApplicableSoftwareReleaseForSoftwareUpdate

		/// <summary>
		/// Replaces the update's release links with the single given release.
		/// </summary>
		public void SetApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareRelease applicableSoftwareRelease,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetApplicableSoftwareReleaseForSoftwareUpdateById(softwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear, then form one release link.
		/// </summary>
		public void SetApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Order matters: forming first and clearing after would remove the new release along
			// with the old ones.
			this.ClearApplicableSoftwareReleaseForSoftwareUpdateById(parentId, nsName, token, useHttps);
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetApplicableSoftwareReleaseForSoftwareUpdate

		/// <summary>
		/// Object overload of the computer device read.
		/// </summary>
		public ComputerDevice[] GetApplicableComputerDeviceForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetApplicableComputerDeviceForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every ComputerDevice linked to the update under
		/// "ApplicableComputerDeviceForSoftwareUpdate".
		/// </summary>
		public ComputerDevice[] GetApplicableComputerDeviceForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The result is cast to ComputerDevice[].
			return (ComputerDevice[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableComputerDeviceForSoftwareUpdate", typeof(SoftwareUpdate), typeof(ComputerDevice),
										nsName, token, useHttps);
		} // method GetApplicableComputerDeviceForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink all computer devices.
		/// </summary>
		public void ClearApplicableComputerDeviceForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearApplicableComputerDeviceForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads current device links and breaks them all; two remote calls besides the service
		/// lookup.
		/// </summary>
		public void ClearApplicableComputerDeviceForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			ComputerDevice[] collection = GetApplicableComputerDeviceForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// No devices linked, so no break request.
			if (!(collection == null || collection.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearApplicableComputerDeviceForSoftwareUpdate

		/// <summary>
		/// Converts the given devices to ids and unlinks only those.
		/// </summary>
		public void RemoveApplicableComputerDeviceForSoftwareUpdate(ComputerDevice[] applicableComputerDevice, SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.RemoveApplicableComputerDeviceForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerDevice), softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the listed device ids as given.
		/// </summary>
		public void RemoveApplicableComputerDeviceForSoftwareUpdateById(global::System.Guid[] applicableComputerDeviceIds, global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Guards against a null or empty id list, so no empty break request is sent.
			if (!(applicableComputerDeviceIds == null || applicableComputerDeviceIds.Length <= 0))
			{
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"), softwareUpdateId, applicableComputerDeviceIds);
			}
		} // method RemoveApplicableComputerDeviceForSoftwareUpdate

		/// <summary>
		/// Replaces all device links with the single given device; both objects must be non-null.
		/// </summary>
		public void SetApplicableComputerDeviceForSoftwareUpdate(SoftwareUpdate softwareUpdate, ComputerDevice applicableComputerDevice,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.SetApplicableComputerDeviceForSoftwareUpdateById(softwareUpdate.Id, applicableComputerDevice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form for computer device links.
		/// </summary>
		public void SetApplicableComputerDeviceForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{

			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			// Clearing first ensures only childId remains linked afterwards.
			this.ClearApplicableComputerDeviceForSoftwareUpdateById(parentId, nsName, token, useHttps);
			// Forms the single new device link after the clear.
			serviceInstance.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerDeviceForSoftwareUpdate"), parentId, new global::System.Guid[] {childId});
		} // method SetApplicableComputerDeviceForSoftwareUpdate

		/// <summary>
		/// Object overload of the service pack read.
		/// </summary>
		public ServicePack[] GetApplicableServicePackForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return this.GetApplicableServicePackForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the service packs linked under "ApplicableServicePackForSoftwareUpdate" with the
		/// update as parent.
		/// </summary>
		public ServicePack[] GetApplicableServicePackForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The helper is given SoftwareUpdate as parent type and ServicePack as child type; the
			// cast throws if the array type differs.
			return (ServicePack[]) ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableServicePackForSoftwareUpdate", typeof(SoftwareUpdate), typeof(ServicePack),
										nsName, token, useHttps);
		} // method GetApplicableServicePackForSoftwareUpdate

		/// <summary>
		/// Delegates by id to unlink all service packs.
		/// </summary>
		public void ClearApplicableServicePackForSoftwareUpdate(SoftwareUpdate softwareUpdate,
			String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			this.ClearApplicableServicePackForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the linked service packs and breaks them in one call, the same sequence as the
		/// other Clear methods.
		/// </summary>
		public void ClearApplicableServicePackForSoftwareUpdateById(global::System.Guid softwareUpdateId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService serviceInstance = ServiceHelper.GetService(nsName, 
				token, useHttps);
			ServicePack[] collection = GetApplicableServicePackForSoftwareUpdateById(softwareUpdateId, 
				nsName, token, useHttps);
			// An update with no service packs gets no write request.
			if (!(collection == null || collection.Length <= 0))
			{
				// All fetched service pack ids are broken together, so two linked packs S1 and S2
				// go out as [S1, S2].
				serviceInstance.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(collection));
			}
		} // method ClearApplicableServicePackForSoftwareUpdate

		#endregion "Resource Service methods"
	} // class ResourceService
} // namespace ElroLia
