using System;
using System.Collections;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    /// <summary>
    /// Provides the access to Brareza objects
    /// </summary>
    public partial class ResourceService
    {
		/// <summary>
        /// Save an object of type ServicePack and return the id.
        /// </summary>
		/// <param name="servicePack">Resource of the type you would like to work with.</param>
        public Guid SaveServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A new service connection is obtained on every call. The save below runs entirely on
            // this one connection.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Records whether the resource had no id on entry. A new resource sends every data
			// class, not only the ones marked dirty.
			bool isNew = false;

			// An empty Guid means the server has no record of this object yet. The resource is
			// first created there so it has an id before its data classes are saved.
			if(servicePack.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The server-side creation uses only the name and description. Every other field
				// is sent later by the SaveResource call.
				ServicePack serviceResource = (ServicePack)ServiceHelper.CreateResource(servicePack.Name, servicePack.Description, Type.GetType("LorveTra.ServicePack"), nsName, token, useHttps);
				// The id comes from the created resource and is written through SetProtectedInfo.
				// This is needed because the caller cannot set "_id" directly. From here on,
				// servicePack.Id is no longer empty, so the rest of the method treats it as an
				// existing resource.
				servicePack.SetProtectedInfo("_id", serviceResource.Id);
				// The owner, create date and creator values come from the server, so they are
				// copied back onto the caller's object. Without this, resourceData would carry the
				// caller's unset values instead.
				servicePack.OwnerNSGUID = serviceResource.OwnerNSGUID;
				servicePack.CreateDate = serviceResource.CreateDate;
				servicePack.CreatedBy = serviceResource.CreatedBy;
			}
			// This step has to come after the id and audit fields are copied. The resource data is
			// built from servicePack as it stands at this point, including its new id.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(servicePack);

            // Holds only the data classes that will be written. A class left out of this list is
            // not touched on the server by this save.
            ArrayList classDataList = new ArrayList();
            // This list is reused for each multi-row data class. It is cleared before each use so
            // rows from one class never carry into another.
            ArrayList rowList = new ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData;
            
			// A null DataProvider array means it is left unchanged. It neither writes nor removes
			// the class. An empty array, by contrast, removes the class from the server below.
			if(servicePack.DataProvider != null)
			{
				// An existing resource sends this class only when it is marked dirty. Unchanged
				// classes are skipped to keep the save limited to edits.
				if((isNew || servicePack.IsDirty("DataProvider")))
				{
			    	DataProvider[] dataProviderData = servicePack.DataProvider;
                	classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                	classData.DataClassName = "DataProvider";
                	classData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                	rowList.Clear();
					// Null entries in the array are skipped. They contribute no row, but they
					// still count toward the Length check below.
					foreach(DataProvider currDataProvider in dataProviderData)
					{
						if(currDataProvider != null)
						{
		                    rowList.Add(currDataProvider.MyDataRow);
						}
					}
                    // An array with length zero removes the DataProvider class from the stored
                    // resource. This call goes to the server immediately, before SaveResource
                    // runs.
                    if (dataProviderData.Length == 0)
                    {
                        // This happens even when the save later fails. The removal is a separate
                        // service call and is not undone here.
                        rmService.RemoveDataClassFromResource(servicePack.Id, classData.DataClassGUID);
                    }
                    else
                    {
                        // ArrayList.ToArray with the row type gives a typed array. The cast fails
                        // if any entry is not a DataClassRowData.
                        classData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }

                	// The class entry is added in both branches. When the array was empty, it is
                	// added with DataRows left unset.
                	classDataList.Add(classData);	
				}
			}
			// A null SoftwareImage leaves that class unchanged on the server. There is no branch
			// here that removes it.
			if(servicePack.SoftwareImage != null)
			{
                if (isNew || servicePack.IsDirty("SoftwareImage"))
                {
                    SoftwareImage softwareImageData = servicePack.SoftwareImage;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    classData.DataClassName = "SoftwareImage";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
                    // The SoftwareImage class always holds exactly one row, taken from the single
                    // image object.
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { softwareImageData.MyDataRow };
                    classDataList.Add(classData);
                }
			}

			// This list may be empty, for example when an existing resource has no dirty classes.
			// In that case only the core resource data is saved.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            // A failure in SaveResource is wrapped in a new exception. The message names the type
            // and the id, and the service error is kept as the inner exception.
            try
            {
            	rmService.SaveResource(resourceData);	
            }
            catch(Exception ex)
            {
            	// The id in this message is already the server-assigned one for a new resource,
            	// because it was set above.
            	throw new Exception(String.Format("Error saving resource: {0} - {1}", "ServicePack", servicePack.Id), ex);
            }
            // Dirty flags are reset only after a successful save. If the save throws, the flags
            // stay set, so a retry sends the same classes again.
            servicePack.ClearDirtyAttributes();
            
            // For a new resource, this returns the id assigned during creation. For an existing
            // one, it returns the id the caller supplied.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes an object of type ServicePack based on the servicePack's id.
        /// </summary>
        /// <param name="servicePack">Resource of the type you would like to work with.</param>
        public void DeleteServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Deletion is by id only. A ServicePack whose Id is empty passes Guid.Empty to the
            // service.
            DeleteServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes an object of type ServicePack based on the servicePack's id.
        /// </summary>
        /// <param name="servicePackId">Guid representing the servicePack.</param>
        public void DeleteServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the resource itself is deleted here. Its associations are not cleared first by
            // this code.
            rmService.DeleteResource(servicePackId);
        }

        /// <summary>
        /// Gets the applicable locale for a ServicePack based off the servicePack's id.
        /// </summary>
        public Culture[] GetApplicableLocaleForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetApplicableLocaleForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the applicable locale for a ServicePack based off the servicePack's id.
        /// </summary>
        public Culture[] GetApplicableLocaleForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The helper returns an untyped result, which is cast to the child type. The
            // association name string must match the one used by Clear, Remove and Set for this
            // link.
            return (Culture[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ApplicableLocaleForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of applicable locale for a ServicePack using ServicePack
        /// </summary>
        public void ClearApplicableLocaleForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableLocaleForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of applicable locale for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearApplicableLocaleForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing needs the current child ids, so it first reads them from the server. That
            // means two service calls per clear.
            Culture[] applicableLocaleList = GetApplicableLocaleForServicePackById(servicePackId, nsName, token, useHttps);
            // With nothing associated, no BreakAssociation call is made, so clearing an empty link
            // is a no-op.
            if (applicableLocaleList != null && applicableLocaleList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(applicableLocaleList));
            }
        }
        
        /// <summary>
        /// Removes the applicable locale instance from the list of applicable locale for a ServicePack using ServicePack
        /// </summary>
        /// <param name="applicableLocale">The instance of applicable locale to remove</param>
        public void RemoveApplicableLocaleForServicePack(Culture[] applicableLocale, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Resource objects are turned into ids before delegating. The ById method checks for
            // null or empty input, so passing neither raises an error here.
            RemoveApplicableLocaleForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableLocale), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the applicable locale instance from the list of applicable locale for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveApplicableLocaleForServicePackById(Guid[] applicableLocaleIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing. No service call is made in
            // that case.
            if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), servicePackId, applicableLocaleIds);
            }
        }
        
        /// <summary>
        /// The applicableLocale argument must not be null, because its Id is read directly.
        /// </summary>
        public void SetApplicableLocaleForServicePack(ServicePack servicePack, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetApplicableLocaleForServicePackById(servicePack.Id, applicableLocale.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the applicable locale for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetApplicableLocaleForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link rather than adding to it. Every existing locale is unlinked
            // first, so afterward exactly one child is linked. To add a locale while keeping the
            // others, call FormAssociation directly. If the clear succeeds but the form fails, the
            // parent is left with no link.
            ClearApplicableLocaleForServicePackById(parentId, nsName, token, useHttps);
            // The association is formed by the Guid returned from EnumHelper for the association
            // name. The parent is the service pack, and the child list always has exactly one
            // entry.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the dependson software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDependsonSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the dependson software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name must match the one used by Clear, Remove and Set for this link,
            // or those calls act on a different relation.
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "DependsonSoftwareComponentForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of dependson software component for a ServicePack using ServicePack
        /// </summary>
        public void ClearDependsonSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDependsonSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of dependson software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearDependsonSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // This reads the current children so their ids can be passed to BreakAssociation.
            SoftwareComponent[] dependsonSoftwareComponentList = GetDependsonSoftwareComponentForServicePackById(servicePackId, nsName, token, useHttps);
            if (dependsonSoftwareComponentList != null && dependsonSoftwareComponentList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponentList));
            }
        }
        
        /// <summary>
        /// Removes the dependson software component instance from the list of dependson software component for a ServicePack using ServicePack
        /// </summary>
        /// <param name="dependsonSoftwareComponent">The instance of dependson software component to remove</param>
        public void RemoveDependsonSoftwareComponentForServicePack(SoftwareComponent[] dependsonSoftwareComponent, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDependsonSoftwareComponentForServicePackById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the dependson software component instance from the list of dependson software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveDependsonSoftwareComponentForServicePackById(Guid[] dependsonSoftwareComponentIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing.
            if (dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForServicePack"), servicePackId, dependsonSoftwareComponentIds);
            }
        }
        
        public void SetDependsonSoftwareComponentForServicePack(ServicePack servicePack, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDependsonSoftwareComponentForServicePackById(servicePack.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the dependson software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetDependsonSoftwareComponentForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link. All existing dependson components are unlinked before the
            // single new one is linked.
            ClearDependsonSoftwareComponentForServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the file contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public File[] GetFileContainedInServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetFileContainedInServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the file contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public File[] GetFileContainedInServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (File[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "FileContainedInServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of file contained in service pack for a ServicePack using ServicePack
        /// </summary>
        public void ClearFileContainedInServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearFileContainedInServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of file contained in service pack for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearFileContainedInServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // This reads the current files so their ids can be passed to BreakAssociation.
            File[] fileContainedInServicePackList = GetFileContainedInServicePackById(servicePackId, nsName, token, useHttps);
            if (fileContainedInServicePackList != null && fileContainedInServicePackList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(fileContainedInServicePackList));
            }
        }
        
        /// <summary>
        /// Removes the file contained in service pack instance from the list of file contained in service pack for a ServicePack using ServicePack
        /// </summary>
        /// <param name="file">The instance of file contained in service pack to remove</param>
        public void RemoveFileContainedInServicePack(File[] file, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveFileContainedInServicePackById(ServiceHelper.BuildGuidsFromResources(file), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the file contained in service pack instance from the list of file contained in service pack for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveFileContainedInServicePackById(Guid[] fileIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing.
            if (fileIds != null && fileIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInServicePack"), servicePackId, fileIds);
            }
        }
        
        public void SetFileContainedInServicePack(ServicePack servicePack, File file, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetFileContainedInServicePackById(servicePack.Id, file.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the file contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetFileContainedInServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link, so after this call the service pack is linked to just this
            // one file. Use Remove and FormAssociation when several files must be kept.
            ClearFileContainedInServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the superceded software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSupercededSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the superceded software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name is spelled "Superceded" and must match exactly in all four
            // operations for this link.
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "SupercededSoftwareComponentForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of superceded software component for a ServicePack using ServicePack
        /// </summary>
        public void ClearSupercededSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSupercededSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of superceded software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearSupercededSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] supercededSoftwareComponentList = GetSupercededSoftwareComponentForServicePackById(servicePackId, nsName, token, useHttps);
            if (supercededSoftwareComponentList != null && supercededSoftwareComponentList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponentList));
            }
        }
        
        /// <summary>
        /// Removes the superceded software component instance from the list of superceded software component for a ServicePack using ServicePack
        /// </summary>
        /// <param name="supercededSoftwareComponent">The instance of superceded software component to remove</param>
        public void RemoveSupercededSoftwareComponentForServicePack(SoftwareComponent[] supercededSoftwareComponent, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSupercededSoftwareComponentForServicePackById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the superceded software component instance from the list of superceded software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveSupercededSoftwareComponentForServicePackById(Guid[] supercededSoftwareComponentIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing.
            if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForServicePack"), servicePackId, supercededSoftwareComponentIds);
            }
        }
        
        public void SetSupercededSoftwareComponentForServicePack(ServicePack servicePack, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSupercededSoftwareComponentForServicePackById(servicePack.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the superceded software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetSupercededSoftwareComponentForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link. All superceded components are unlinked before the one given
            // is linked.
            ClearSupercededSoftwareComponentForServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the conflicting software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetConflictingSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the conflicting software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ConflictingSoftwareComponentForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of conflicting software component for a ServicePack using ServicePack
        /// </summary>
        public void ClearConflictingSoftwareComponentForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearConflictingSoftwareComponentForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of conflicting software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearConflictingSoftwareComponentForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] conflictingSoftwareComponentList = GetConflictingSoftwareComponentForServicePackById(servicePackId, nsName, token, useHttps);
            // With nothing linked, no BreakAssociation call is made.
            if (conflictingSoftwareComponentList != null && conflictingSoftwareComponentList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponentList));
            }
        }
        
        /// <summary>
        /// Removes the conflicting software component instance from the list of conflicting software component for a ServicePack using ServicePack
        /// </summary>
        /// <param name="conflictingSoftwareComponent">The instance of conflicting software component to remove</param>
        public void RemoveConflictingSoftwareComponentForServicePack(SoftwareComponent[] conflictingSoftwareComponent, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveConflictingSoftwareComponentForServicePackById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the conflicting software component instance from the list of conflicting software component for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveConflictingSoftwareComponentForServicePackById(Guid[] conflictingSoftwareComponentIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing.
            if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForServicePack"), servicePackId, conflictingSoftwareComponentIds);
            }
        }
        
        public void SetConflictingSoftwareComponentForServicePack(ServicePack servicePack, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetConflictingSoftwareComponentForServicePackById(servicePack.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the conflicting software component for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetConflictingSoftwareComponentForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link, leaving exactly one conflicting component afterward.
            ClearConflictingSoftwareComponentForServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the software component contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareComponentContainedInServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the software component contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "SoftwareComponentContainedInServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of software component contained in service pack for a ServicePack using ServicePack
        /// </summary>
        public void ClearSoftwareComponentContainedInServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareComponentContainedInServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of software component contained in service pack for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearSoftwareComponentContainedInServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] softwareComponentContainedInServicePackList = GetSoftwareComponentContainedInServicePackById(servicePackId, nsName, token, useHttps);
            // With nothing linked, no BreakAssociation call is made.
            if (softwareComponentContainedInServicePackList != null && softwareComponentContainedInServicePackList.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(softwareComponentContainedInServicePackList));
            }
        }
        
        /// <summary>
        /// Removes the software component contained in service pack instance from the list of software component contained in service pack for a ServicePack using ServicePack
        /// </summary>
        /// <param name="softwareComponent">The instance of software component contained in service pack to remove</param>
        public void RemoveSoftwareComponentContainedInServicePack(SoftwareComponent[] softwareComponent, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSoftwareComponentContainedInServicePackById(ServiceHelper.BuildGuidsFromResources(softwareComponent), servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the software component contained in service pack instance from the list of software component contained in service pack for a ServicePack using ServicePack's Id
        /// </summary>
        public void RemoveSoftwareComponentContainedInServicePackById(Guid[] softwareComponentIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this method do nothing.
            if (softwareComponentIds != null && softwareComponentIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInServicePack"), servicePackId, softwareComponentIds);
            }
        }
        
        public void SetSoftwareComponentContainedInServicePack(ServicePack servicePack, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareComponentContainedInServicePackById(servicePack.Id, softwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the software component contained in service pack for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetSoftwareComponentContainedInServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set replaces the link, leaving exactly one contained software component afterward.
            ClearSoftwareComponentContainedInServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the company for a ServicePack based off the servicePack's id.
        /// </summary>
        public Company GetCompanyForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCompanyForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the company for a ServicePack based off the servicePack's id.
        /// </summary>
        public Company GetCompanyForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The company link is read as a list but treated as single. Only the first returned
            // company is used.
            Company[] result = (Company[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "CompanyForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
            // When no company is linked, this method returns null rather than an empty value.
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Clears the list of company for a ServicePack using ServicePack
        /// </summary>
        public void ClearCompanyForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCompanyForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the list of company for a ServicePack using ServicePack's Id
        /// </summary>
        public void ClearCompanyForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The single-company getter means that at most the first linked company is unlinked by
            // this clear.
            Company companyForServicePack = GetCompanyForServicePackById(servicePackId, nsName, token, useHttps);
            if (companyForServicePack != null)
            {
                // The id array always has exactly one entry here, the company returned above.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForServicePack"), servicePackId, new Guid[] { companyForServicePack.Id});
            }
        }
        
        public void SetCompanyForServicePack(ServicePack servicePack, Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCompanyForServicePackById(servicePack.Id, company.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the company for a ServicePack based off the servicePack's id.
        /// </summary>
        public void SetCompanyForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing company is unlinked before the new one is linked, so the getter then
            // returns the new company.
            ClearCompanyForServicePackById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForServicePack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the applicable software release for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetApplicableSoftwareReleaseForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the applicable software release for a ServicePack based off the servicePack's id.
        /// </summary>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name must match the one used by the clear methods for this link.
            return (SoftwareRelease[]) ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ApplicableSoftwareReleaseForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the list of applicable software release for a ServicePack using ServicePack
        /// </summary>
        public void ClearApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableSoftwareReleaseForServicePackById(servicePack.Id, nsName, token, useHttps);
        }
    }
}
