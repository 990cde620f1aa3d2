/*
 * Wraps ResourceModelService calls to read, save and delete software update resources and to
 * manage their links to other resources. Each public method obtains a ResourceModelService from
 * ServiceHelper.GetService using the same nsName, token and useHttps triple, so every call is
 * independent and shares no state. Each association is addressed by the GUID that
 * EnumHelper.GetGuidForEnum returns for its name. Overloads that take resource objects only read
 * their Id and delegate to the ById form. Set methods clear the relationship first and then form a
 * single link, so a Set replaces rather than adds.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;


namespace LorveTra {
    /// <summary>
    /// Resource Service methods.
    /// </summary>
    public partial class ResourceService {
		/// <summary>
		/// Breaks the DefaultPackagePolicyForSoftwareType links between the software type (parent)
		/// and each given policy id. The service is obtained even when there is nothing to remove.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwareTypeById(Guid[] defaultPackagePolicyIds, Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty id array skips the service call, so the method does nothing beyond
			// creating the service.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareType"), softwareTypeId, defaultPackagePolicyIds);
			}
		}

        /// <summary>
        /// Only the Id of each argument is used; a null softwareType or defaultPackagePolicy throws
        /// before any service call.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareType(SoftwareType softwareType, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps){
			SetDefaultPackagePolicyForSoftwareTypeById(softwareType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Replace semantics: every existing default package policy link of parentId is cleared,
        /// then one link to childId is formed. The order matters, because clearing after forming
        /// would also remove the new link.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForSoftwareTypeById(parentId, nsName, token, useHttps);
			// FormAssociation takes an array of children; a one-element array keeps exactly one
			// policy linked.
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareType"), parentId, new Guid[]{childId});
		}
		
        /// <summary>
        /// fetchDataWith chooses which data classes come back filled in. The helper's result is
        /// cast to SoftwareUpdate[], so it must build an array of that exact element type or the
        /// cast throws InvalidCastException.
        /// </summary>
        public SoftwareUpdate[] GetSoftwareUpdateByIds(Guid[] ids, SoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps){
            return (SoftwareUpdate[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareUpdate), nsName, token, useHttps);
 
        }
        
        /// <summary>
        /// Same cast rule as GetSoftwareUpdateByIds, but returns every resource of the
        /// SoftwareUpdate type instead of a chosen id set.
        /// </summary>
        public SoftwareUpdate[] GetAllSoftwareUpdates(SoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps){
            return (SoftwareUpdate[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareUpdate), fetchDataWith, nsName, token, useHttps);
		}
		
        /// <summary>
        /// Inserts when the Id is Guid.Empty, otherwise updates. Either way it sends only the data
        /// classes that are new or marked dirty, then returns the resource GUID from the
        /// ResourceData it saved.
        /// </summary>
        public Guid SaveSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);

            // For an insert, toBeInserted makes every non-null data class be sent whatever its
            // dirty flags say.
            bool toBeInserted = false;
            if(softwareUpdate.Id.Equals(Guid.Empty)){
				toBeInserted = true;
				// The resource is created on the server from name and description before any data
				// class is saved. Its generated id, owner, create date and creator are then copied
				// onto the caller's object, so the SaveResource below targets this new resource.
				SoftwareUpdate resourceToBePopulated = (SoftwareUpdate)ServiceHelper.CreateResource(softwareUpdate.Name, 
				                                                                      softwareUpdate.Description,
				                                                                      typeof(SoftwareUpdate), nsName, token, useHttps);
				// The id is written through SetProtectedInfo under the key "_id" rather than
				// through a property setter.
				softwareUpdate.SetProtectedInfo("_id", resourceToBePopulated.Id);
				softwareUpdate.OwnerNSGUID = resourceToBePopulated.OwnerNSGUID;
				softwareUpdate.CreateDate = resourceToBePopulated.CreateDate;
				softwareUpdate.CreatedBy = resourceToBePopulated.CreatedBy;
			}
			
			// Built only after the id is copied in, so that for an insert the ResourceData carries
			// the newly created id and not Guid.Empty.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareUpdate);

            // Collects one DataClassData per data class to send; it becomes
            // resourceData.ClassData.
            ArrayList dataClassDataList = new ArrayList();
            ArrayList dataClassRowsList = new ArrayList();
            // When DataProvider is null, its data class is neither sent nor removed, so whatever
            // the server holds for it stays unchanged.
            if(softwareUpdate.DataProvider != null){
                // On an update, an unchanged DataProvider array is left out, which keeps the
                // request to the dirty parts only.
                if(toBeInserted || softwareUpdate.IsDirty("DataProvider")){
                    DataProvider[] dataProviderArray = softwareUpdate.DataProvider;
					DataClassData dataProviderDataClassData = new DataClassData();
                    dataProviderDataClassData.DataClassName = "DataProvider";
					dataProviderDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                    dataClassRowsList.Clear();
                    // Null entries are dropped. For example, an array of three providers with one
                    // null yields two rows.
                    foreach(DataProvider aDataProvider in dataProviderArray){
                        if(aDataProvider != null){
					        dataClassRowsList.Add(aDataProvider.MyDataRow);
					    }
                    }
                    //If the updated Array is empty then remove all the rows from the data class
                    if(dataProviderArray.Length == 0){
						// The removal is a separate service call made at once, before SaveResource
						// runs. The DataClassData is still added below, with its DataRows left
						// unassigned.
						mrs.RemoveDataClassFromResource(softwareUpdate.Id, dataProviderDataClassData.DataClassGUID);
					}else{
						// An array holding only nulls has a Length above zero, so it ends up here
						// with an empty DataRows array rather than taking the removal call above.
						dataProviderDataClassData.DataRows = 
                            (DataClassRowData[])dataClassRowsList.ToArray(typeof(DataClassRowData));
					}	
					// Added in both branches, so a removed data class is still listed in
					// ClassData.
					dataClassDataList.Add(dataProviderDataClassData);
				}
			}
            // SoftwareImage holds a single object rather than an array, so it maps to exactly one
            // row.
            if(softwareUpdate.SoftwareImage != null){
                if(toBeInserted || softwareUpdate.IsDirty("SoftwareImage")){
                    SoftwareImage softwareImageObject = softwareUpdate.SoftwareImage;
						DataClassData softwareImageDataClassData = new DataClassData();
                        softwareImageDataClassData.DataClassName = "SoftwareImage";
						softwareImageDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
						// The one row comes straight from the object's MyDataRow.
						softwareImageDataClassData.DataRows = new DataClassRowData[]{softwareImageObject.MyDataRow};
					dataClassDataList.Add(softwareImageDataClassData);
				}
			}
			// If nothing is new or dirty, ClassData is an empty array and the save carries only
			// the resource-level fields from CreateResourceDataFromResource.
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

            // Any failure is rethrown as a general Exception naming the type and id, with the
            // original exception kept as the inner exception.
            try{
                mrs.SaveResource(resourceData);
            }catch(Exception e){
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareUpdate", softwareUpdate.Id), e);
            }
            // Dirty flags are cleared only after a successful save. On failure they stay set, so a
            // retry sends the same data classes again.
            softwareUpdate.ClearDirtyAttributes();

			// For an insert this is the id obtained from CreateResource, because that id was
			// copied onto the object before the ResourceData was built.
			return resourceData.ResourceGUID;

        }
        
        /// <summary>
        /// Only softwareUpdate.Id is read; the object itself is not changed.
        /// </summary>
        public void DeleteSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			DeleteSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// One DeleteResource call for the given id, with no check for existing associations first.
		/// </summary>
		public void DeleteSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			mrs.DeleteResource(softwareUpdateId);
		}
		
		public Culture[] GetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Follows the ApplicableLocaleForSoftwareUpdate association from the software update
        /// (parent type SoftwareUpdate) to its Culture children, and casts the helper's result to
        /// Culture[].
        /// </summary>
        public Culture[] GetApplicableLocaleForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ApplicableLocaleForSoftwareUpdate", typeof(SoftwareUpdate), typeof(Culture), nsName, token, useHttps);
		}

        public void ClearApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Takes two round trips: it reads the current locale links, then breaks all of them in one
		/// BreakAssociation call.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			// The read decides which ids get unlinked, so links added by another caller between
			// the two calls stay in place.
			Culture[] assocaitionArray = GetApplicableLocaleForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			// With no current links (null or empty) no BreakAssociation call is made.
			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        /// <summary>
        /// The Culture objects are turned into their ids with BuildGuidsFromResources before
        /// delegating to the ById form.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareUpdate(Culture[] applicableLocale, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveApplicableLocaleForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Unlinks only the given locale ids and leaves other locale links in place, unlike the
        /// Clear form, which unlinks all of them.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareUpdateById(Guid[] applicableLocaleIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			if(applicableLocaleIds != null && applicableLocaleIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, applicableLocaleIds);
			}
		}

        public void SetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps){
			SetApplicableLocaleForSoftwareUpdateById(softwareUpdate.Id, applicableLocale.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clears every locale link of parentId and then links childId, so a successful call leaves
        /// childId as the only applicable locale.
        /// </summary>
        public void SetApplicableLocaleForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearApplicableLocaleForSoftwareUpdateById(parentId, nsName, token, useHttps);
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
		
		public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetDependsonSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Same lookup pattern as the locale getter, for the
        /// DependsonSoftwareComponentForSoftwareUpdate association with SoftwareComponent children.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "DependsonSoftwareComponentForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps);
		}

        public void ClearDependsonSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearDependsonSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current dependencies and breaks them all in one call; nothing is sent when the
		/// list is null or empty.
		/// </summary>
		public void ClearDependsonSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] assocaitionArray = GetDependsonSoftwareComponentForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        /// <summary>
        /// Converts the given components to ids, then unlinks just those from the software update.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForSoftwareUpdate(SoftwareComponent[] dependsonSoftwareComponent, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveDependsonSoftwareComponentForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), softwareUpdate.Id, nsName, token, useHttps);
		}

        public void RemoveDependsonSoftwareComponentForSoftwareUpdateById(Guid[] dependsonSoftwareComponentIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Skips the service call for a null or empty id array.
			if(dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareUpdate"), softwareUpdateId, dependsonSoftwareComponentIds);
			}
		}

        public void SetDependsonSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps){
			SetDependsonSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Replace semantics: after the clear, childId is the only dependency formed by this call.
        /// Both steps use the same association GUID, so they act on the same relationship.
        /// </summary>
        public void SetDependsonSoftwareComponentForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDependsonSoftwareComponentForSoftwareUpdateById(parentId, nsName, token, useHttps);
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
		
		public File[] GetFileContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetFileContainedInSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Returns the File resources linked through FileContainedInSoftwareUpdate; the result is
        /// cast to File[].
        /// </summary>
        public File[] GetFileContainedInSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (File[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "FileContainedInSoftwareUpdate", typeof(SoftwareUpdate), typeof(File), nsName, token, useHttps);
		}

        public void ClearFileContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearFileContainedInSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Two round trips, as in the other Clear methods: it reads the linked files, then breaks
		/// every returned link at once.
		/// </summary>
		public void ClearFileContainedInSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			File[] assocaitionArray = GetFileContainedInSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        /// <summary>
        /// The file parameter is an array; each element's id is passed on for removal.
        /// </summary>
        public void RemoveFileContainedInSoftwareUpdate(File[] file, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveFileContainedInSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(file), softwareUpdate.Id, nsName, token, useHttps);
		}

        public void RemoveFileContainedInSoftwareUpdateById(Guid[] fileIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			if(fileIds != null && fileIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareUpdate"), softwareUpdateId, fileIds);
			}
		}

        public void SetFileContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, File file, string nsName, ProxySecurityToken token, bool useHttps){
			SetFileContainedInSoftwareUpdateById(softwareUpdate.Id, file.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// A successful call leaves at most one contained file linked by this association. Any file
        /// linked earlier is unlinked first, even if it is childId itself, and then relinked.
        /// </summary>
        public void SetFileContainedInSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearFileContainedInSoftwareUpdateById(parentId, nsName, token, useHttps);
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwareUpdate"), parentId, new Guid[]{childId});
		}
		
		public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetSupercededSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Superceded components use their own association name, separate from the depends-on and
        /// conflicting links, although all three return SoftwareComponent arrays.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "SupercededSoftwareComponentForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps);
		}

        public void ClearSupercededSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearSupercededSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every superceded component currently returned for the update; an empty result
		/// leaves the service untouched.
		/// </summary>
		public void ClearSupercededSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] assocaitionArray = GetSupercededSoftwareComponentForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        public void RemoveSupercededSoftwareComponentForSoftwareUpdate(SoftwareComponent[] supercededSoftwareComponent, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveSupercededSoftwareComponentForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Removes only the listed superceded component ids and keeps any others.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForSoftwareUpdateById(Guid[] supercededSoftwareComponentIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			if(supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareUpdate"), softwareUpdateId, supercededSoftwareComponentIds);
			}
		}

        public void SetSupercededSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps){
			SetSupercededSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Clear-then-form here too, so a single Set replaces the whole superceded list with one
        /// component.
        /// </summary>
        public void SetSupercededSoftwareComponentForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSupercededSoftwareComponentForSoftwareUpdateById(parentId, nsName, token, useHttps);
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
		
		public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetConflictingSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Reads the ConflictingSoftwareComponentForSoftwareUpdate links, with SoftwareUpdate as
        /// the parent type and SoftwareComponent as the child type.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "ConflictingSoftwareComponentForSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps);
		}

        public void ClearConflictingSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearConflictingSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every current conflicting-component link after reading it; null or empty reads
		/// skip the break.
		/// </summary>
		public void ClearConflictingSoftwareComponentForSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] assocaitionArray = GetConflictingSoftwareComponentForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        public void RemoveConflictingSoftwareComponentForSoftwareUpdate(SoftwareComponent[] conflictingSoftwareComponent, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveConflictingSoftwareComponentForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Null or empty input makes this a no-op beyond obtaining the service.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForSoftwareUpdateById(Guid[] conflictingSoftwareComponentIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			if(conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareUpdate"), softwareUpdateId, conflictingSoftwareComponentIds);
			}
		}

        public void SetConflictingSoftwareComponentForSoftwareUpdate(SoftwareUpdate softwareUpdate, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps){
			SetConflictingSoftwareComponentForSoftwareUpdateById(softwareUpdate.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// The clear runs before the form, so the new conflict link is not removed by the clear.
        /// </summary>
        public void SetConflictingSoftwareComponentForSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			ClearConflictingSoftwareComponentForSoftwareUpdateById(parentId, nsName, token, useHttps);
			mrs.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
		
		public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			return GetSoftwareComponentContainedInSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Reads the components contained in the update through
        /// SoftwareComponentContainedInSoftwareUpdate and casts the result to SoftwareComponent[].
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "SoftwareComponentContainedInSoftwareUpdate", typeof(SoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps);
		}

        public void ClearSoftwareComponentContainedInSoftwareUpdate(SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			ClearSoftwareComponentContainedInSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the contained components, then unlinks all of them in one BreakAssociation call.
		/// </summary>
		public void ClearSoftwareComponentContainedInSoftwareUpdateById(Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){

			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] assocaitionArray = GetSoftwareComponentContainedInSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);

			if(assocaitionArray != null && assocaitionArray.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(assocaitionArray));
			}
		}

        /// <summary>
        /// Delegates with the ids of the given components; the components themselves are not
        /// deleted, only their links to the update.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareUpdate(SoftwareComponent[] softwareComponent, SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps){
			RemoveSoftwareComponentContainedInSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareUpdate.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Breaks the contained-in links for just the listed ids when the array is non-empty.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareUpdateById(Guid[] softwareComponentIds, Guid softwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
			
			if(softwareComponentIds != null && softwareComponentIds.Length > 0){
				mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareUpdate"), softwareUpdateId, softwareComponentIds);
			}
		}
	}
}
