using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using ResourceModelService = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Saves the SoftwareChannel to the database. Securely Authenticates with ProxySecurityToken.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        /// <returns>The Id of the SoftwareChannel.</returns>
        public Guid SaveSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Every call in this method goes through this single service instance, created with
            // the namespace, token and HTTPS choice that were passed in.
            ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
            if (softwareChannel.Id.Equals(Guid.Empty)) 
			{
				isNew = true;
				// An Id equal to Guid.Empty marks a channel that does not exist on the server yet.
				// The bare resource is created first so the server can assign its Id, owner and
				// creation details before any data classes are attached to it.
				SoftwareChannel newResource = (SoftwareChannel)ServiceHelper.CreateResource(softwareChannel.Name, softwareChannel.Description, Type.GetType("LorveTra.SoftwareChannel"), nsName, token, useHttps);
                // The new record's Id is written through SetProtectedInfo because Id is not set
                // directly here. Without it, the data rows and the SaveResource call below would
                // still carry Guid.Empty and would not refer to the record just created.
                softwareChannel.SetProtectedInfo("_id", newResource.Id);
			    // Owner, creation date and creator are copied from the server-created record so
			    // that CreateResourceDataFromResource below sends the values the server already
			    // holds, not the defaults of the local object.
			    softwareChannel.OwnerNSGUID = newResource.OwnerNSGUID;
			    softwareChannel.CreateDate = newResource.CreateDate;
			    softwareChannel.CreatedBy = newResource.CreatedBy;
			}

            // This must run after the new-record block, because it reads the Id and creation
            // fields that the block has just filled in.
            ResourceModelService.ResourceData resourceDataInfo = ServiceHelper.CreateResourceDataFromResource(softwareChannel);

            ArrayList dataClassDataCollection = new ArrayList();
            ArrayList dataClassRowDataCollection = new ArrayList();


            if (softwareChannel.DataProvider != null)
            {
                // For a new channel every data class that is present is sent, whatever its dirty
                // flag says. For an existing channel only the classes marked dirty are sent, so
                // classes that did not change are left as they are on the server.
                if (isNew || softwareChannel.IsDirty("DataProvider"))
                {
                    DataProvider[] allNewList = softwareChannel.DataProvider;
                    ResourceModelService.DataClassData dataClassData = new ResourceModelService.DataClassData();
                    dataClassData.DataClassName = "DataProvider";
                    dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("DataProvider");
                    // The row list is shared at method level, so it is emptied before it is filled
                    // for this class.
                    dataClassRowDataCollection.Clear();

                    foreach (DataProvider innerData in allNewList)
                    {
                        if (innerData != null)
                        {
                            // Null entries are skipped. An array that holds only nulls has a
                            // nonzero Length, so it takes the else branch and sends an empty row
                            // array instead of removing the class.
                            dataClassRowDataCollection.Add(innerData.MyDataRow);
                        }
                    }
                    if (allNewList.Length == 0)
                    {
                        // An empty DataProvider array removes the whole data class from the server
                        // at once. This happens before SaveResource runs, so the removal stays in
                        // place even if the save below fails. The class entry is still added to
                        // the collection with no rows.
                        service.RemoveDataClassFromResource(softwareChannel.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // The typed array is built from the non-null rows gathered above.
                        // ArrayList.ToArray with a type throws if any element is not a
                        // DataClassRowData.
                        dataClassData.DataRows = (ResourceModelService.DataClassRowData[])dataClassRowDataCollection.ToArray(typeof(ResourceModelService.DataClassRowData));
                    }
                    dataClassDataCollection.Add(dataClassData);
                }
                
            }
            if (softwareChannel.SoftwareImage != null)
            {
                if (isNew || softwareChannel.IsDirty("SoftwareImage"))
                {
                    SoftwareImage innerData = softwareChannel.SoftwareImage;
                    ResourceModelService.DataClassData dataClassData = new ResourceModelService.DataClassData();
                    dataClassData.DataClassName = "SoftwareImage";
                    dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareImage");
                    // SoftwareImage holds exactly one row, taken from the object's own data row.
                    dataClassData.DataRows = new ResourceModelService.DataClassRowData[] { innerData.MyDataRow };

                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (softwareChannel.SoftwareReleasePlatform != null)
            {
                if (isNew || softwareChannel.IsDirty("SoftwareReleasePlatform"))
                {
                    SoftwareReleasePlatform innerData = softwareChannel.SoftwareReleasePlatform;
                    ResourceModelService.DataClassData dataClassData = new ResourceModelService.DataClassData();
                    dataClassData.DataClassName = "SoftwareReleasePlatform";
                    dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareReleasePlatform");
                    // SoftwareReleasePlatform is sent the same way as SoftwareImage, as a single
                    // row.
                    dataClassData.DataRows = new ResourceModelService.DataClassRowData[] { innerData.MyDataRow };

                    dataClassDataCollection.Add(dataClassData);
                }
            }
            // Only the classes collected above go into the payload. When none are dirty, an empty
            // array is sent and only the resource fields are saved.
            resourceDataInfo.ClassData = (ResourceModelService.DataClassData[])dataClassDataCollection.ToArray(typeof(ResourceModelService.DataClassData));
            try
            {
                service.SaveResource(resourceDataInfo);

            }
            catch (Exception e)
            {
                // Any failure is wrapped with the type name and Id. For a new channel this is the
                // Id the server has just assigned, because the bare resource already exists at
                // this point.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareChannel", softwareChannel.Id), e);
            }
            // Dirty flags are cleared only after a successful save. If the save throws, the flags
            // stay set, so a retry sends the same data classes again.
            softwareChannel.ClearDirtyAttributes();
	        // The Id is read back from the payload that was sent. For a new channel this is the
	        // server-assigned Id copied in above.
	        return ((ResourceModelService.ResourceDataInfo)resourceDataInfo).ResourceGUID;
        } 

        /// <summary>
        /// Deletes the SoftwareChannel from the database. Securely Authenticates with ProxySecurityToken
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void DeleteSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This dereferences softwareChannel, so a null argument throws before any call is made
            // to the server.
            DeleteSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the SoftwareChannel from the database, given an Id. Securely Authenticates with ProxySecurityToken.
        /// </summary>
        /// <param name="softwareChannelId">The SoftwareChannel id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void DeleteSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The delete goes by Id alone; no association or data class is cleared here first.
            service.DeleteResource(softwareChannelId);
        }

        ///<summary>
        /// Retrieves TargetsSoftwareReleaseForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve TargetsSoftwareReleaseForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareRelease GetTargetsSoftwareReleaseForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTargetsSoftwareReleaseForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves TargetsSoftwareReleaseForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve TargetsSoftwareReleaseForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareRelease GetTargetsSoftwareReleaseForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name and the two type names must match exactly the names EnumHelper
            // and the class names use. Type.GetType returns null when a name does not resolve.
            SoftwareRelease[] resources = (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "TargetsSoftwareReleaseForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
            // This link is treated as single-valued. Only the first result is returned, and null
            // is returned when there is no linked release.
            if (resources.Length > 0) return resources[0];
            return null;
        }

        /// <summary>
        /// Removes TargetsSoftwareReleaseForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearTargetsSoftwareReleaseForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTargetsSoftwareReleaseForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes TargetsSoftwareReleaseForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearTargetsSoftwareReleaseForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is read with the same credentials. The release Id it returns is
            // needed to break that specific association.
            SoftwareRelease existingResource = GetTargetsSoftwareReleaseForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // BreakAssociation is skipped when no release is linked, so clearing an unlinked
            // channel makes no change.
            if ( existingResource != null ) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("TargetsSoftwareReleaseForSoftwareChannel"), softwareChannelId, new Guid[]{existingResource.Id});
        }

        /// <summary>
        /// Sets TargetsSoftwareReleaseForSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set TargetsSoftwareReleaseForSoftwareChannel.</param>
        /// <param name="targetsSoftwareRelease">The SoftwareRelease that TargetsSoftwareReleaseForSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetTargetsSoftwareReleaseForSoftwareChannel(SoftwareChannel softwareChannel, SoftwareRelease targetsSoftwareRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null release throws before
            // anything is cleared.
            SetTargetsSoftwareReleaseForSoftwareChannelById(softwareChannel.Id, targetsSoftwareRelease.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets TargetsSoftwareReleaseForSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the SoftwareRelease.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetTargetsSoftwareReleaseForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Setting replaces the link: the existing link is broken first and only then is the
            // new one formed. The two steps are separate calls, so if FormAssociation fails, the
            // channel is left with no link.
            ClearTargetsSoftwareReleaseForSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("TargetsSoftwareReleaseForSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves ParenttoChildSoftwareChannelForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve ParenttoChildSoftwareChannelForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareChannel[] GetParenttoChildSoftwareChannelForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetParenttoChildSoftwareChannelForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves ParenttoChildSoftwareChannelForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve ParenttoChildSoftwareChannelForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareChannel[] GetParenttoChildSoftwareChannelForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This returns every linked child channel. How an empty result comes back depends on
            // GetAssociatedResourcesForParent, which is why the clear method checks for both null
            // and empty.
            return (SoftwareChannel[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "ParenttoChildSoftwareChannelForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.SoftwareChannel"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes ParenttoChildSoftwareChannelForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearParenttoChildSoftwareChannelForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearParenttoChildSoftwareChannelForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes ParenttoChildSoftwareChannelForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearParenttoChildSoftwareChannelForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareChannel[] existingResources = GetParenttoChildSoftwareChannelForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All current child-channel links are broken in one call. Nothing is sent when there
            // are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ParenttoChildSoftwareChannelForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }

        /// <summary> 
        /// Removes one SoftwareChannel from ParenttoChildSoftwareChannelForSoftwareChannel of the SoftwareChannel.
        /// </summary>
        /// <param name="parenttoChildSoftwareChannel">The removable parenttoChildSoftwareChannel.</param>
        /// <param name="softwareChannel">The SoftwareChannel that should no longer have the ParenttoChildSoftwareChannelForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveParenttoChildSoftwareChannelForSoftwareChannel(SoftwareChannel[] parenttoChildSoftwareChannel, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The resources are turned into Ids here; the null and empty checks are done in the Id
            // overload.
            RemoveParenttoChildSoftwareChannelForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(parenttoChildSoftwareChannel), softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes one or more SoftwareChannels from ParenttoChildSoftwareChannelForSoftwareChannel for the SoftwareChannel, given an Id of the target SoftwareChannel.
        /// </summary>
        /// <param name="parenttoChildSoftwareChannelIds">The Ids of the removable SoftwareChannels.</param>
        /// <param name="softwareChannelId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveParenttoChildSoftwareChannelForSoftwareChannelById(Guid[] parenttoChildSoftwareChannelIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list does nothing. The service is still obtained before this
            // check.
            if ( parenttoChildSoftwareChannelIds != null && parenttoChildSoftwareChannelIds.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ParenttoChildSoftwareChannelForSoftwareChannel"), softwareChannelId, parenttoChildSoftwareChannelIds);
        }

        /// <summary>
        /// Sets ParenttoChildSoftwareChannelForSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set ParenttoChildSoftwareChannelForSoftwareChannel.</param>
        /// <param name="parenttoChildSoftwareChannel">The SoftwareChannel that ParenttoChildSoftwareChannelForSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetParenttoChildSoftwareChannelForSoftwareChannel(SoftwareChannel softwareChannel, SoftwareChannel parenttoChildSoftwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null child channel throws
            // before anything is cleared.
            SetParenttoChildSoftwareChannelForSoftwareChannelById(softwareChannel.Id, parenttoChildSoftwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets ParenttoChildSoftwareChannelForSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetParenttoChildSoftwareChannelForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Although the association can hold many children, Set clears all of them and leaves
            // exactly one child channel linked. To add a child without removing the others,
            // FormAssociation has to be used directly.
            ClearParenttoChildSoftwareChannelForSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ParenttoChildSoftwareChannelForSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves ApplicableLocaleForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve ApplicableLocaleForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public Culture[] GetApplicableLocaleForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetApplicableLocaleForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves ApplicableLocaleForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve ApplicableLocaleForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public Culture[] GetApplicableLocaleForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "ApplicableLocaleForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes ApplicableLocaleForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearApplicableLocaleForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableLocaleForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes ApplicableLocaleForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearApplicableLocaleForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // This reads the current locales so their Ids can be passed to BreakAssociation.
            Culture[] existingResources = GetApplicableLocaleForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All linked locales are broken in one call. Nothing is sent when there are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }

        /// <summary> 
        /// Removes one Culture from ApplicableLocaleForSoftwareChannel of the SoftwareChannel.
        /// </summary>
        /// <param name="applicableLocale">The removable applicableLocale.</param>
        /// <param name="softwareChannel">The SoftwareChannel that should no longer have the ApplicableLocaleForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveApplicableLocaleForSoftwareChannel(Culture[] applicableLocale, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveApplicableLocaleForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes one or more Cultures from ApplicableLocaleForSoftwareChannel for the SoftwareChannel, given an Id of the target SoftwareChannel.
        /// </summary>
        /// <param name="applicableLocaleIds">The Ids of the removable Cultures.</param>
        /// <param name="softwareChannelId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveApplicableLocaleForSoftwareChannelById(Guid[] applicableLocaleIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list does nothing.
            if ( applicableLocaleIds != null && applicableLocaleIds.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareChannel"), softwareChannelId, applicableLocaleIds);
        }

        /// <summary>
        /// Sets ApplicableLocaleForSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set ApplicableLocaleForSoftwareChannel.</param>
        /// <param name="applicableLocale">The Culture that ApplicableLocaleForSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetApplicableLocaleForSoftwareChannel(SoftwareChannel softwareChannel, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null culture throws before
            // anything is cleared.
            SetApplicableLocaleForSoftwareChannelById(softwareChannel.Id, applicableLocale.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets ApplicableLocaleForSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the Culture.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetApplicableLocaleForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Set leaves exactly one locale linked: every existing locale link is broken first,
            // and if FormAssociation then fails, no locale remains linked.
            ClearApplicableLocaleForSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves DependsonSoftwareComponentForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve DependsonSoftwareComponentForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDependsonSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves DependsonSoftwareComponentForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve DependsonSoftwareComponentForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "DependsonSoftwareComponentForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes DependsonSoftwareComponentForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearDependsonSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDependsonSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes DependsonSoftwareComponentForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearDependsonSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] existingResources = GetDependsonSoftwareComponentForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All dependency links are broken together. Nothing is sent when there are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }

        /// <summary> 
        /// Removes one SoftwareComponent from DependsonSoftwareComponentForSoftwareChannel of the SoftwareChannel.
        /// </summary>
        /// <param name="dependsonSoftwareComponent">The removable dependsonSoftwareComponent.</param>
        /// <param name="softwareChannel">The SoftwareChannel that should no longer have the DependsonSoftwareComponentForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveDependsonSoftwareComponentForSoftwareChannel(SoftwareComponent[] dependsonSoftwareComponent, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDependsonSoftwareComponentForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes one or more SoftwareComponents from DependsonSoftwareComponentForSoftwareChannel for the SoftwareChannel, given an Id of the target SoftwareChannel.
        /// </summary>
        /// <param name="dependsonSoftwareComponentIds">The Ids of the removable SoftwareComponents.</param>
        /// <param name="softwareChannelId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveDependsonSoftwareComponentForSoftwareChannelById(Guid[] dependsonSoftwareComponentIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list does nothing.
            if ( dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareChannel"), softwareChannelId, dependsonSoftwareComponentIds);
        }

        /// <summary>
        /// Sets DependsonSoftwareComponentForSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set DependsonSoftwareComponentForSoftwareChannel.</param>
        /// <param name="dependsonSoftwareComponent">The SoftwareComponent that DependsonSoftwareComponentForSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetDependsonSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null component throws before
            // anything is cleared.
            SetDependsonSoftwareComponentForSoftwareChannelById(softwareChannel.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets DependsonSoftwareComponentForSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the SoftwareComponent.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetDependsonSoftwareComponentForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces every existing dependency with the single component given. Any earlier
            // dependencies are lost.
            ClearDependsonSoftwareComponentForSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves FileContainedInSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve FileContainedInSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public File[] GetFileContainedInSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetFileContainedInSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves FileContainedInSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve FileContainedInSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public File[] GetFileContainedInSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (File[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "FileContainedInSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes FileContainedInSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearFileContainedInSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearFileContainedInSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes FileContainedInSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearFileContainedInSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            File[] existingResources = GetFileContainedInSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All contained-file links are broken together. Nothing is sent when there are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }

        /// <summary> 
        /// Removes one File from FileContainedInSoftwareChannel of the SoftwareChannel.
        /// </summary>
        /// <param name="file">The removable file.</param>
        /// <param name="softwareChannel">The SoftwareChannel that should no longer have the FileContainedInSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveFileContainedInSoftwareChannel(File[] file, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveFileContainedInSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(file), softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes one or more Files from FileContainedInSoftwareChannel for the SoftwareChannel, given an Id of the target SoftwareChannel.
        /// </summary>
        /// <param name="fileIds">The Ids of the removable Files.</param>
        /// <param name="softwareChannelId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveFileContainedInSoftwareChannelById(Guid[] fileIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list does nothing.
            if ( fileIds != null && fileIds.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareChannel"), softwareChannelId, fileIds);
        }

        /// <summary>
        /// Sets FileContainedInSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set FileContainedInSoftwareChannel.</param>
        /// <param name="file">The File that FileContainedInSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetFileContainedInSoftwareChannel(SoftwareChannel softwareChannel, File file, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null file throws before
            // anything is cleared.
            SetFileContainedInSoftwareChannelById(softwareChannel.Id, file.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets FileContainedInSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the File.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetFileContainedInSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Set leaves the channel containing only this one file. All earlier file links are
            // broken first.
            ClearFileContainedInSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves SupercededSoftwareComponentForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve SupercededSoftwareComponentForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSupercededSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves SupercededSoftwareComponentForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve SupercededSoftwareComponentForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Superseded and conflicting components are both SoftwareComponent. Only the
            // association name tells them apart, so the name string must not be swapped.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "SupercededSoftwareComponentForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes SupercededSoftwareComponentForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearSupercededSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSupercededSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes SupercededSoftwareComponentForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearSupercededSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] existingResources = GetSupercededSoftwareComponentForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All superseded links are broken together. Nothing is sent when there are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }

        /// <summary> 
        /// Removes one SoftwareComponent from SupercededSoftwareComponentForSoftwareChannel of the SoftwareChannel.
        /// </summary>
        /// <param name="supercededSoftwareComponent">The removable supercededSoftwareComponent.</param>
        /// <param name="softwareChannel">The SoftwareChannel that should no longer have the SupercededSoftwareComponentForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveSupercededSoftwareComponentForSoftwareChannel(SoftwareComponent[] supercededSoftwareComponent, SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSupercededSoftwareComponentForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes one or more SoftwareComponents from SupercededSoftwareComponentForSoftwareChannel for the SoftwareChannel, given an Id of the target SoftwareChannel.
        /// </summary>
        /// <param name="supercededSoftwareComponentIds">The Ids of the removable SoftwareComponents.</param>
        /// <param name="softwareChannelId">The id of the SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void RemoveSupercededSoftwareComponentForSoftwareChannelById(Guid[] supercededSoftwareComponentIds, Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id list does nothing.
            if ( supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareChannel"), softwareChannelId, supercededSoftwareComponentIds);
        }

        /// <summary>
        /// Sets SupercededSoftwareComponentForSoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel to use to set SupercededSoftwareComponentForSoftwareChannel.</param>
        /// <param name="supercededSoftwareComponent">The SoftwareComponent that SupercededSoftwareComponentForSoftwareChannel should be set to.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetSupercededSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced, so a null channel or a null component throws before
            // anything is cleared.
            SetSupercededSoftwareComponentForSoftwareChannelById(softwareChannel.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets SupercededSoftwareComponentForSoftwareChannel.
        /// </summary>
        /// <param name="parentId">The id of the SoftwareChannel.</param>
        /// <param name="childId">The id of the SoftwareComponent.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void SetSupercededSoftwareComponentForSoftwareChannelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces every superseded link with the single component given.
            ClearSupercededSoftwareComponentForSoftwareChannelById(parentId, nsName, token, useHttps);
            rms.FormAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareChannel"), parentId, new Guid[] { childId });
        }
        ///<summary>
        /// Retrieves ConflictingSoftwareComponentForSoftwareChannel, given an instance of SoftwareChannel.
        ///</summary>
        ///<param name="softwareChannel">The instance of SoftwareChannel to use to retrieve ConflictingSoftwareComponentForSoftwareChannel.</param>
        ///<param name="nsName">The namespace name.</param>
        ///<param name="token">The token.</param>
        ///<param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetConflictingSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves ConflictingSoftwareComponentForSoftwareChannel, given an Id of a SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannelId">Id of the target SoftwareChannel to use to retrieve ConflictingSoftwareComponentForSoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId,
                                                                      "ConflictingSoftwareComponentForSoftwareChannel",
                                                                      Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes ConflictingSoftwareComponentForSoftwareChannel from the SoftwareChannel.
        /// </summary>
        /// <param name="softwareChannel">The SoftwareChannel.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearConflictingSoftwareComponentForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearConflictingSoftwareComponentForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
        }

        /// <summary> 
        /// Removes ConflictingSoftwareComponentForSoftwareChannel from the SoftwareChannel, given a SoftwareChannel Id.
        /// </summary>
        /// <param name="softwareChannelId">The target SoftwareChannel Id.</param>
        /// <param name="nsName">The namespace name.</param>
        /// <param name="token">The token.</param>
        /// <param name="useHttps">if set to <c>true</c> [use HTTPS].</param>
        public void ClearConflictingSoftwareComponentForSoftwareChannelById(Guid softwareChannelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] existingResources = GetConflictingSoftwareComponentForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
            // All conflicting links are broken together. Nothing is sent when there are none.
            if ( existingResources != null && existingResources.Length > 0) rms.BreakAssociation((Guid)LorveTra.EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
}
