/*
 * Reads and changes SoftwarePurchase and SoftwareRelease resources through a ResourceModelService
 * that ServiceHelper returns for the caller's namespace name, token and HTTPS flag on each call.
 * Each association kind has the same family of methods. Get reads the linked children. Clear reads
 * them and then breaks every link. Remove breaks only the ids it is given. Set clears before
 * forming one new link, so the parent is left with only that child of that kind. Overloads that
 * take objects pass their Id properties to the ById versions, and SaveSoftwareRelease creates a
 * record when the Id is empty, sends new or dirty data classes in one SaveResource call and resets
 * dirty tracking.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;
using System.Security.Cryptography.X509Certificates;

using System.Security;
using JalteZa.Framework.Enumerations;
using JalteZa.Framework.DataClasses;
using System.IO;

namespace LorveTra
{
	public partial class ResourceService
	{


        /// <summary>
        /// Replaces the IsUpgradableForSoftwarePurchase links of parentId with a single link to
        /// childId: the clear step runs first, then one FormAssociation call adds the new child.
        /// </summary>
        public void SetIsUpgradableForSoftwarePurchaseById(Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This handle is used only for the FormAssociation call below; the clear step is given
            // the same nsName, token and useHttps.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            ClearIsUpgradableForSoftwarePurchaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwarePurchase"),
                                parentId,
                                new Guid[] { childId });
        }

		/// <summary>
		/// Passes softwarePurchase.Id on, so a null softwarePurchase throws NullReferenceException
		/// before any service call is made.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) GetDefaultPackagePolicyForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public InventoryRule[] GetDefaultPackagePolicyForSoftwarePurchaseById(
            	Guid softwarePurchaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // The type strings must match the namespace-qualified class names, because
            // Type.GetType returns null for a name it cannot resolve. The cast succeeds only if
            // the helper returns an InventoryRule array or null.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DefaultPackagePolicyForSoftwarePurchase", Type.GetType("LorveTra.SoftwarePurchase"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForSoftwarePurchase(SoftwarePurchase softwarePurchase, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses two server round trips: one read of the current children, then one BreakAssociation
		/// call that names all of their ids. When the read yields null or an empty array, no break
		/// is sent, so clearing a purchase with no default policy only performs the read.
		/// </summary>
		public void ClearDefaultPackagePolicyForSoftwarePurchaseById(
            	Guid softwarePurchaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicyResources = GetDefaultPackagePolicyForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if(defaultPackagePolicyResources != null && defaultPackagePolicyResources.Length > 0)
			{
                // BuildGuidsFromResources turns the fetched rules into the id array that
                // BreakAssociation takes. Using the same association name as the read keeps both
                // calls on one association kind.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyResources));
			}
		}

		/// <summary>
		/// Converts the rules to ids before delegating, so only the links to these rules are
		/// broken.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwarePurchase(InventoryRule[] defaultPackagePolicy, SoftwarePurchase softwarePurchase, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed links and leaves other default policies of the purchase in place.
		/// A null or empty id array skips BreakAssociation, although the service handle is still
		/// fetched first.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwarePurchaseById(
            	Guid[] defaultPackagePolicyIds, Guid softwarePurchaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePurchase"), softwarePurchaseId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForSoftwarePurchaseById(softwarePurchase.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Makes childId the only default package policy of parentId. Example: a purchase linked to
		/// rules A and B that is set to C ends up linked to C alone, because the clear step breaks
		/// A and B before C is formed.
		/// </summary>
		public void SetDefaultPackagePolicyForSoftwarePurchaseById(
            	Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
			// This must run before FormAssociation. If it ran afterwards, its read would include
			// childId and it would break the new link as well.
			ClearDefaultPackagePolicyForSoftwarePurchaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePurchase"),
                                parentId,
                                new Guid[] { childId });
		}

		/// <summary>
		/// Fetches releases by id and loads only the data classes named in fetchDataWith. The cast
		/// assumes the helper returns a SoftwareRelease array for the type passed.
		/// </summary>
		public SoftwareRelease[] GetSoftwareReleaseByIds(Guid[] ids, SoftwareReleaseDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareRelease[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every resource of the SoftwareRelease type, with the data classes listed in
		/// fetchDataWith loaded.
		/// </summary>
		public SoftwareRelease[] GetAllSoftwareReleases(SoftwareReleaseDataClasses[] fetchDataWith,
				String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareRelease[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SoftwareRelease"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves a release with up to two writes. A release whose Id is Guid.Empty is first created
		/// from its Name and Description alone. The server-assigned Id, owner, creation date and
		/// creator are then copied back onto the object, and from that point it is handled like an
		/// existing release. Its data classes are packed into one ResourceData and sent with
		/// SaveResource.
		/// </summary>
		public Guid SaveSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// This is true only on the create path. It forces every non-null data class to be sent
			// even when IsDirty reports no change, because the record was just created from its
			// name and description only.
			bool saveAssociations = false;

			// if this is a new resource, save it and get the assigned id
			if (softwareRelease.Id.Equals(Guid.Empty))
			{
				// mark that we want to save associations too
				saveAssociations = true;

				// save the resource
				SoftwareRelease tempSoftwareRelease =
					(SoftwareRelease) ServiceHelper.CreateResource(softwareRelease.Name, 
					softwareRelease.Description, Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
				
				// get bits returned by ResourceService
				softwareRelease.SetProtectedInfo("_id", tempSoftwareRelease.Id);
				// Id is written through SetProtectedInfo above rather than a setter. These fields
				// are copied so that the caller's object matches the created record. If
				// SaveResource later throws, the object keeps this Id, so the next save takes the
				// update path instead of creating a second record.
				softwareRelease.OwnerNSGUID = tempSoftwareRelease.OwnerNSGUID;
				softwareRelease.CreateDate = tempSoftwareRelease.CreateDate;
				softwareRelease.CreatedBy = tempSoftwareRelease.CreatedBy;
			}

			// Built after the create step, so it is made from the object as updated there;
			// ClassData is filled in further down.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData =
                ServiceHelper.CreateResourceDataFromResource(softwareRelease);

            // Collects one DataClassData for each data class to send; a data class that is not
            // added here is not part of this save.
            ArrayList classDataList = new ArrayList();

			// Row buffer used only by the DataProvider class. It is cleared before use and
			// converted to a typed array for DataRows.
			ArrayList rows = new ArrayList();
			
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData;

			// DataProvider is the one array-valued data class here. It is sent only when the
			// property is non-null and the release is either new or has that class marked dirty.
			if (softwareRelease.DataProvider != null)
			{
				if (saveAssociations || softwareRelease.IsDirty("DataProvider")) 
				{
					DataProvider []array = softwareRelease.DataProvider;

					// create the class data object
					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "DataProvider";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");

					//create an array of the rows
					rows.Clear();
					// Null entries are skipped, so an array of three providers with one null entry
					// sends two rows.
					foreach (DataProvider dataProvider in array)
					{
						if(dataProvider != null)
							rows.Add(dataProvider.MyDataRow);
					}
					
					// An empty array removes the class from the stored resource at once, before
					// SaveResource runs, and the classData is still added with DataRows left
					// unset. A non-empty array whose entries are all null instead sends an empty
					// row array.
					if(array.Length == 0)
						rms.RemoveDataClassFromResource(softwareRelease.Id, classData.DataClassGUID);
					else classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));

					classDataList.Add(classData);
				}
			}
		
			// Single-row data class: the image's own row is wrapped in a one-element array. It
			// uses the same non-null and new-or-dirty test as DataProvider.
			if (softwareRelease.SoftwareImage != null)
			{
				if (saveAssociations || softwareRelease.IsDirty("SoftwareImage")) 
				{
					SoftwareImage file = softwareRelease.SoftwareImage;

					// create the class data object
					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "SoftwareImage";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");

					classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {file.MyDataRow };

					classDataList.Add(classData);
				}
			}
		
			// Same single-row pattern for the platform class; the local variable serverType holds
			// the SoftwareReleasePlatform value.
			if (softwareRelease.SoftwareReleasePlatform != null)
			{
				if (saveAssociations || softwareRelease.IsDirty("SoftwareReleasePlatform")) 
				{
					SoftwareReleasePlatform serverType = softwareRelease.SoftwareReleasePlatform;

					// create the class data object
					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "SoftwareReleasePlatform";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareReleasePlatform");

					classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {serverType.MyDataRow };

					classDataList.Add(classData);
				}
			}			

			// ToArray with the element type yields a typed DataClassData array. When nothing is
			// new or dirty this array is empty, and SaveResource still runs.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classDataList.ToArray(
				typeof(Alvovio.Workflow.Core
                        .ResourceModelService7.DataClassData));

			// save the resource
			try 
			{
				// One write covers the resource fields and every data class listed in ClassData.
				rms.SaveResource(resourceData);
			}
			catch (Exception ex)
			{
				// Wraps any failure with the type name and the release Id and keeps the original
				// exception as InnerException. For a new release, this Id is already the one
				// assigned by CreateResource.
				throw new Exception(string.Format("Error saving resource: {0} - {1}",
					"SoftwareRelease", 
					softwareRelease.Id), ex);
			}
			
			// mark that we've cleaned the state
			softwareRelease.ClearDirtyAttributes();

			// Dirty flags are cleared only after SaveResource succeeds, so when it throws, the
			// same changes are sent again on the next save. The returned GUID is read from
			// resourceData, not from softwareRelease.Id.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Delegates with the object's Id, so a null release throws NullReferenceException before
		/// any service call is made.
		/// </summary>
		public void DeleteSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DeleteSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id in a single DeleteResource call. This method does not break any
		/// associations or remove any data classes beforehand.
		/// </summary>
		public void DeleteSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(softwareReleaseId);
		}

		public Culture[] GetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Culture[]) GetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		public Culture[] GetApplicableLocaleForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Reads the Culture children linked by ApplicableLocaleForSoftwareRelease. The Clear,
            // Remove and Set methods below pass this same name string to EnumHelper.
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ApplicableLocaleForSoftwareRelease", Type.GetType("LorveTra.SoftwareRelease"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
		}

		public void ClearApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current locales and then breaks all of them in one call. When none are linked,
		/// only the read takes place.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			Culture[] applicableLocaleResources = GetApplicableLocaleForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if(applicableLocaleResources != null && applicableLocaleResources.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(applicableLocaleResources));
			}
		}

		/// <summary>
		/// Turns the Culture array into ids with BuildGuidsFromResources, so only the links to
		/// those cultures are broken.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareRelease(Culture[] applicableLocale, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveApplicableLocaleForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array skips BreakAssociation, so the release's locale links stay
		/// unchanged.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareReleaseById(
            	Guid[] applicableLocaleIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(applicableLocaleIds != null && applicableLocaleIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, applicableLocaleIds);
			}
		}

		public void SetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, Culture applicableLocale, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, applicableLocale.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves the release with only one applicable locale. Example: a release linked to
		/// cultures X and Y that is set to Z ends up with Z alone.
		/// </summary>
		public void SetApplicableLocaleForSoftwareReleaseById(
            	Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
			// This clear must come before FormAssociation, or its read would pick up childId and
			// break the new link.
			ClearApplicableLocaleForSoftwareReleaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"),
                                parentId,
                                new Guid[] { childId });
		}

		public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareComponent[]) GetDependsonSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // The dependency, superseded and conflicting kinds all return SoftwareComponent, so
            // only the association name passed here tells them apart.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "DependsonSoftwareComponentForSoftwareRelease", Type.GetType("LorveTra.SoftwareRelease"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearDependsonSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDependsonSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every dependency link of the release in one call after reading them; when the
		/// read yields null or an empty array, no break is sent.
		/// </summary>
		public void ClearDependsonSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] dependsonSoftwareComponentResources = GetDependsonSoftwareComponentForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if(dependsonSoftwareComponentResources != null && dependsonSoftwareComponentResources.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponentResources));
			}
		}

		public void RemoveDependsonSoftwareComponentForSoftwareRelease(SoftwareComponent[] dependsonSoftwareComponent, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDependsonSoftwareComponentForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed dependency links; a null or empty array leaves all of them in
		/// place.
		/// </summary>
		public void RemoveDependsonSoftwareComponentForSoftwareReleaseById(
            	Guid[] dependsonSoftwareComponentIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareRelease"), softwareReleaseId, dependsonSoftwareComponentIds);
			}
		}

		public void SetDependsonSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, SoftwareComponent dependsonSoftwareComponent, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDependsonSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Keeps a single dependency: setting component A and then component B leaves only B
		/// linked, because each call clears all existing dependency links first.
		/// </summary>
		public void SetDependsonSoftwareComponentForSoftwareReleaseById(
            	Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
			ClearDependsonSoftwareComponentForSoftwareReleaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareRelease"),
                                parentId,
                                new Guid[] { childId });
		}

		public File[] GetFileContainedInSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (File[]) GetFileContainedInSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// File here is the File resource class, not System.IO.File. The cast and the type string
		/// "LorveTra.File" depend on that.
		/// </summary>
		public File[] GetFileContainedInSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            return (File[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "FileContainedInSoftwareRelease", Type.GetType("LorveTra.SoftwareRelease"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
		}

		public void ClearFileContainedInSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearFileContainedInSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the contained files and then breaks every link to them. The files themselves are
		/// not deleted; only the associations are removed.
		/// </summary>
		public void ClearFileContainedInSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			File[] fileResources = GetFileContainedInSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if(fileResources != null && fileResources.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(fileResources));
			}
		}

		/// <summary>
		/// Converts the File resources to ids before delegating, so only the links to those files
		/// are broken.
		/// </summary>
		public void RemoveFileContainedInSoftwareRelease(File[] file, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveFileContainedInSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(file), softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array skips BreakAssociation, so the other contained files stay
		/// linked.
		/// </summary>
		public void RemoveFileContainedInSoftwareReleaseById(
            	Guid[] fileIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(fileIds != null && fileIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareRelease"), softwareReleaseId, fileIds);
			}
		}

		public void SetFileContainedInSoftwareRelease(SoftwareRelease softwareRelease, File file, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetFileContainedInSoftwareReleaseById(softwareRelease.Id, file.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The release ends up containing only the one file given. Adding a second file through
		/// this method unlinks the first.
		/// </summary>
		public void SetFileContainedInSoftwareReleaseById(
            	Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
			ClearFileContainedInSoftwareReleaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareRelease"),
                                parentId,
                                new Guid[] { childId });
		}

		public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareComponent[]) GetSupercededSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Uses the same SoftwareComponent result type as the dependency and conflict getters;
            // the association name is what selects superseded components.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "SupercededSoftwareComponentForSoftwareRelease", Type.GetType("LorveTra.SoftwareRelease"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearSupercededSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearSupercededSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the superseded components and then breaks all of their links in one call; when the
		/// read yields null or an empty array, no break is sent.
		/// </summary>
		public void ClearSupercededSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] supercededSoftwareComponentResources = GetSupercededSoftwareComponentForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if(supercededSoftwareComponentResources != null && supercededSoftwareComponentResources.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponentResources));
			}
		}

		public void RemoveSupercededSoftwareComponentForSoftwareRelease(SoftwareComponent[] supercededSoftwareComponent, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveSupercededSoftwareComponentForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed superseded links; a null or empty array makes no BreakAssociation
		/// call.
		/// </summary>
		public void RemoveSupercededSoftwareComponentForSoftwareReleaseById(
            	Guid[] supercededSoftwareComponentIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareRelease"), softwareReleaseId, supercededSoftwareComponentIds);
			}
		}

		public void SetSupercededSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, SoftwareComponent supercededSoftwareComponent, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetSupercededSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all superseded links of parentId and then links only childId, so after this call
		/// the release supersedes one component.
		/// </summary>
		public void SetSupercededSoftwareComponentForSoftwareReleaseById(
            	Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
			ClearSupercededSoftwareComponentForSoftwareReleaseById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareRelease"),
                                parentId,
                                new Guid[] { childId });
		}

		public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareComponent[]) GetConflictingSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Reads the components linked as conflicting with the release; the result is cast to a
            // SoftwareComponent array like the other component getters.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ConflictingSoftwareComponentForSoftwareRelease", Type.GetType("LorveTra.SoftwareRelease"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		public void ClearConflictingSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearConflictingSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the conflicting components and then breaks every one of those links; when the read
		/// yields null or an empty array, no break is sent.
		/// </summary>
		public void ClearConflictingSoftwareComponentForSoftwareReleaseById(
            	Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] conflictingSoftwareComponentResources = GetConflictingSoftwareComponentForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if(conflictingSoftwareComponentResources != null && conflictingSoftwareComponentResources.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponentResources));
			}
		}

		public void RemoveConflictingSoftwareComponentForSoftwareRelease(SoftwareComponent[] conflictingSoftwareComponent, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveConflictingSoftwareComponentForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), softwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed conflicting links and leaves any others in place; a null or empty
		/// id array skips the call.
		/// </summary>
		public void RemoveConflictingSoftwareComponentForSoftwareReleaseById(
            	Guid[] conflictingSoftwareComponentIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
				
			if(conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
			{
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareRelease"), softwareReleaseId, conflictingSoftwareComponentIds);
			}
		}

		/// <summary>
		/// Passes both Id properties on, so a null release or a null component throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void SetConflictingSoftwareComponentForSoftwareRelease(SoftwareRelease softwareRelease, SoftwareComponent conflictingSoftwareComponent, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetConflictingSoftwareComponentForSoftwareReleaseById(softwareRelease.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
		}
	}

}
