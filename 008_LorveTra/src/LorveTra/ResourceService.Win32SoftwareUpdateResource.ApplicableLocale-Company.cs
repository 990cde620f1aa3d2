/*
 * Reads and rewrites the links between a Win32 software update resource and its locales, its
 * depends-on, superseded, conflicting and contained software components, its contained files and
 * its company, all through a remote resource model service. Each relationship is addressed by a
 * name string. Reads pass that string to ServiceHelper.GetAssociatedResourcesForParent. Writes
 * turn the same string into a Guid with EnumHelper.GetGuidForEnum and call BreakAssociation or
 * FormAssociation. Object overloads only take the resource Ids and forward them to the ById
 * methods. Clear reads the current children and then unlinks them, and Set calls Clear before
 * forming one new link, so Set replaces the relationship's contents rather than adding to them.
 */
using System;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Reads win32SoftwareUpdateResource.Id, so a null argument throws NullReferenceException
		/// before any service call is made.
		/// </summary>
		public Culture[] GetApplicableLocaleForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetApplicableLocaleForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns whatever array the helper yields for the parent Guid under this relationship
		/// name. The cast passes a null result through unchanged, which is why the Clear methods
		/// test for null as well as for an empty array.
		/// </summary>
		public Culture[] GetApplicableLocaleForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified but not assembly-qualified name searches
			// only the calling assembly and the core library, and yields null if the type isn't
			// found there. The cast succeeds only when the returned array's element type is
			// Culture.
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ApplicableLocaleForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
		}

		/// <summary>
		/// Same null-argument behaviour as the Get overload: the Id is read before any service
		/// work.
		/// </summary>
		public void ClearApplicableLocaleForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearApplicableLocaleForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every locale currently linked, using a fresh read. The caller therefore needs no
		/// list of children, and the Guid array sent matches what the service reported at that
		/// moment.
		/// </summary>
		public void ClearApplicableLocaleForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The read happens after the service lookup above, so the lookup runs even when
			// nothing turns out to be linked.
			Culture[] applicableLocalePrev = this.GetApplicableLocaleForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			// Null or empty means nothing is linked, and no BreakAssociation call is made, so
			// clearing an already empty relationship is a no-op on the service.
			if (applicableLocalePrev != null && applicableLocalePrev.Length > 0)
			{
				// All children go in a single call. For example, locales L1, L2 and L3 become one
				// Guid array of length 3 sent with the relationship Guid and the parent Id.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(applicableLocalePrev));
			}
		}

		/// <summary>
		/// BuildGuidsFromResources turns the Culture array into the Guid array that the ById
		/// overload expects, so both overloads share the same empty-input check.
		/// </summary>
		public void RemoveApplicableLocaleForWin32SoftwareUpdateResource(Culture[] applicableLocale, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveApplicableLocaleForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(applicableLocale), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the listed Ids and leaves other linked locales in place. This differs from
		/// Clear, which reads and removes all of them.
		/// </summary>
		public void RemoveApplicableLocaleForWin32SoftwareUpdateResourceById(Guid[] applicableLocaleIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or zero-length Id array skips the call. The GetService lookup above still
			// runs in that case.
			if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, applicableLocaleIds);
			}
		}

		/// <summary>
		/// Needs both objects non-null, since both Id properties are read here.
		/// </summary>
		public void SetApplicableLocaleForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetApplicableLocaleForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, applicableLocale.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Makes childId the only locale linked to parentId. If L1 and L2 are linked and L3 is
		/// passed, Clear breaks L1 and L2 and then L3 is formed, leaving just L3.
		/// </summary>
		public void SetApplicableLocaleForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The Clear must come first: forming without it would add childId next to the existing
			// locales instead of replacing them. Clear performs its own service lookup, separate
			// from the resourceService held here.
			this.ClearApplicableLocaleForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			// The two steps are separate service calls. If FormAssociation throws, the earlier
			// links have already been broken and the parent is left with no locale for this
			// relationship.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload that forwards the resource Id. It is the same pattern as the locale
		/// accessors, but uses the depends-on relationship name.
		/// </summary>
		public SoftwareComponent[] GetDependsonSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The element type is SoftwareComponent. The same target type is shared by the
			// superseded, conflicting and contained relationships, which differ only in the name
			// string, so a wrong string here silently reads a different relationship.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "DependsonSoftwareComponentForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearDependsonSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current depends-on components, then breaks all of them in one call. An empty
		/// or null read makes no change.
		/// </summary>
		public void ClearDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareComponent[] dependsonSoftwareComponentPrev = this.GetDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (dependsonSoftwareComponentPrev != null && dependsonSoftwareComponentPrev.Length > 0)
			{
				// The relationship string must match the one used by the Get above. Otherwise the
				// Guids read from one relationship would be sent to break links under another.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponentPrev));
			}
		}

		/// <summary>
		/// Converts the component array to Guids and defers to the ById overload.
		/// </summary>
		public void RemoveDependsonSoftwareComponentForWin32SoftwareUpdateResource(SoftwareComponent[] dependsonSoftwareComponent, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given component Ids. Null or empty input leaves the service untouched
		/// apart from the GetService lookup.
		/// </summary>
		public void RemoveDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(Guid[] dependsonSoftwareComponentIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			if (dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, dependsonSoftwareComponentIds);
			}
		}

		/// <summary>
		/// Replaces every depends-on component with the single one given. Both arguments must be
		/// non-null.
		/// </summary>
		public void SetDependsonSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then Form, as for locales. With components A and B linked, passing C leaves only
		/// C. Passing A breaks A and then forms it again.
		/// </summary>
		public void SetDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first keeps the relationship at one child after a successful Set. A failure
			// between the two calls leaves it empty.
			this.ClearDependsonSoftwareComponentForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object overload for the contained files, forwarding only the Id.
		/// </summary>
		public File[] GetFileContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetFileContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public File[] GetFileContainedInWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reads the files linked under the contained-file relationship. The cast requires the
			// helper's array to have File as its element type.
			return (File[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "FileContainedInWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
		}

		public void ClearFileContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearFileContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the linked files and breaks them all at once. When nothing is linked, no
		/// BreakAssociation call is sent.
		/// </summary>
		public void ClearFileContainedInWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			File[] filePrev = this.GetFileContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (filePrev != null && filePrev.Length > 0)
			{
				// For files F1 and F2, the Guid array holds two entries, built from the read
				// result rather than from caller input.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(filePrev));
			}
		}

		/// <summary>
		/// BuildGuidsFromResources maps the File array to Ids before the ById overload applies its
		/// null and empty check.
		/// </summary>
		public void RemoveFileContainedInWin32SoftwareUpdateResource(File[] file, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveFileContainedInWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(file), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Targeted removal: only fileIds are unlinked, and any other contained files stay.
		/// </summary>
		public void RemoveFileContainedInWin32SoftwareUpdateResourceById(Guid[] fileIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			if (fileIds != null && fileIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, fileIds);
			}
		}

		/// <summary>
		/// Reads both Ids, so null arguments throw before any service work.
		/// </summary>
		public void SetFileContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, File file, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetFileContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, file.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves exactly one contained file on success, because Clear removes every existing file
		/// before the new link is formed.
		/// </summary>
		public void SetFileContainedInWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearFileContainedInWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			// Formed with a one-element array holding childId.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Superseded components, using the same four-operation pattern as the other
		/// SoftwareComponent relationships.
		/// </summary>
		public SoftwareComponent[] GetSupercededSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reads under the superseded relationship name, spelled as here. The write methods
			// below must use the identical string to act on the same links.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "SupercededSoftwareComponentForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearSupercededSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches the superseded components and breaks them in one call. Skips the call for a null
		/// or empty result.
		/// </summary>
		public void ClearSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareComponent[] supercededSoftwareComponentPrev = this.GetSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (supercededSoftwareComponentPrev != null && supercededSoftwareComponentPrev.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponentPrev));
			}
		}

		/// <summary>
		/// Converts the objects to Ids for the ById overload.
		/// </summary>
		public void RemoveSupercededSoftwareComponentForWin32SoftwareUpdateResource(SoftwareComponent[] supercededSoftwareComponent, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the listed Ids are broken, and a null or zero-length array makes no call.
		/// </summary>
		public void RemoveSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(Guid[] supercededSoftwareComponentIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, supercededSoftwareComponentIds);
			}
		}

		/// <summary>
		/// Forwards both Ids. The result is that only this component stays superseded for the
		/// update.
		/// </summary>
		public void SetSupercededSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Each call to Set discards the previous superseded set. Calling it twice with X and then
		/// Y ends with only Y.
		/// </summary>
		public void SetSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearSupercededSoftwareComponentForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Conflicting components, using the same pattern under another relationship name.
		/// </summary>
		public SoftwareComponent[] GetConflictingSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same SoftwareComponent target type as above. Only the string distinguishes
			// conflicting from depends-on, superseded and contained.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ConflictingSoftwareComponentForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearConflictingSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads, then breaks all current conflicting links in a single call, or does nothing when
		/// there are none.
		/// </summary>
		public void ClearConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareComponent[] conflictingSoftwareComponentPrev = this.GetConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (conflictingSoftwareComponentPrev != null && conflictingSoftwareComponentPrev.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponentPrev));
			}
		}

		/// <summary>
		/// Converts the component array to Guids for the ById overload.
		/// </summary>
		public void RemoveConflictingSoftwareComponentForWin32SoftwareUpdateResource(SoftwareComponent[] conflictingSoftwareComponent, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Selective unlink of the given Ids, with no call for null or empty input.
		/// </summary>
		public void RemoveConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(Guid[] conflictingSoftwareComponentIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, conflictingSoftwareComponentIds);
			}
		}

		/// <summary>
		/// Requires non-null arguments, since both Id properties are read here.
		/// </summary>
		public void SetConflictingSoftwareComponentForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear, then Form. The update ends with one conflicting component if both calls succeed.
		/// </summary>
		public void SetConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearConflictingSoftwareComponentForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Software components contained in the update, the last of the array-valued relationships.
		/// </summary>
		public SoftwareComponent[] GetSoftwareComponentContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSoftwareComponentContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetSoftwareComponentContainedInWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast to SoftwareComponent[] passes null through, and the Clear below guards
			// against that.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "SoftwareComponentContainedInWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearSoftwareComponentContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSoftwareComponentContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every contained component found by a fresh read. An empty read sends nothing.
		/// </summary>
		public void ClearSoftwareComponentContainedInWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareComponent[] softwareComponentPrev = this.GetSoftwareComponentContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (softwareComponentPrev != null && softwareComponentPrev.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(softwareComponentPrev));
			}
		}

		/// <summary>
		/// Object overload. The array is converted to Ids first.
		/// </summary>
		public void RemoveSoftwareComponentContainedInWin32SoftwareUpdateResource(SoftwareComponent[] softwareComponent, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveSoftwareComponentContainedInWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes only the supplied Ids from the contained set.
		/// </summary>
		public void RemoveSoftwareComponentContainedInWin32SoftwareUpdateResourceById(Guid[] softwareComponentIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			if (softwareComponentIds != null && softwareComponentIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, softwareComponentIds);
			}
		}

		/// <summary>
		/// Forwards Ids. Any previously contained components are dropped by the Set.
		/// </summary>
		public void SetSoftwareComponentContainedInWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetSoftwareComponentContainedInWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, softwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// With components P and Q contained, passing R leaves only R, because Clear breaks P and Q
		/// before R is formed.
		/// </summary>
		public void SetSoftwareComponentContainedInWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			this.ClearSoftwareComponentContainedInWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInWin32SoftwareUpdateResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Single-valued accessor: it returns one Company rather than an array.
		/// </summary>
		public Company GetCompanyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCompanyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		public Company GetCompanyForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The same helper as the array relationships, cast to Company[].
			Company[] associatedResource = (Company[])ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "CompanyForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
			// Returns the first element only. For example, [C1, C2] gives C1, and a zero-length
			// array gives null.
			if (associatedResource.Length > 0)
			{
				return associatedResource[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearCompanyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCompanyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the company returned by the Get above, so with several companies linked only the
		/// first, at index 0, is broken.
		/// </summary>
		public void ClearCompanyForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Null from the Get means no company is linked, and the BreakAssociation call is
			// skipped.
			Company companyPrev = this.GetCompanyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
			if (companyPrev != null)
			{
				// A one-element Guid array is built from the single company's Id.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, new Guid[] { companyPrev.Id });
			}
		}

		/// <summary>
		/// Reads both Ids before forwarding, so a null resource or company throws
		/// NullReferenceException before any service call.
		/// </summary>
		public void SetCompanyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, Company company, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCompanyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, company.Id, nsName, token, useHttps);
		}
	}
}
