using LorveTra;

namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using JalteZa.Components.Default.Security;

    using Alvovio.Workflow.Core.ResourceModelService7;


    /// <summary>
    /// This class provides a service for managing resources.
    /// It provides methods to create, read, write and delete managed resources of this type, 
    /// and also has methods associated with its related resource.
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// This method returns an array of Sha1 resources based on an ID list.  
        /// If all resources don't exist an exception is thrown.
        /// </summary>
        /// <param name="ids">Array of Ids of the resources to retrieve.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns an array of resources meeting the ID search criteria.</returns>
        public Sha1[] GetSha1ByIds(Guid[] ids,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // Null is passed where other types pass data classes, so only the base resource fields
            // are fetched.
            return (Sha1[])ServiceHelper.GetResourcesById(ids, null, Type.GetType("LorveTra.Sha1"), nsName, token, useHttps);
        }


        /// <summary>
        /// This method returns an array of all Sha1 resources currently in the data store.
        /// </summary>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns an array of all resources of this type.</returns>
        public Sha1[] GetAllSha1s(
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
        {
            // Every hash record on the server is fetched in one call, with no data classes.
            return (Sha1[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Sha1"), null, nsName, token, useHttps);
        }


        /// <summary>
        /// This method saves a single Sha1 resource to the server. The same method is used regardless of 
        /// whether the resource ID is set or not.  If the ID has not been set a new resource will be created and the pass-by-reference object will be updated with the new ID before returning.
        /// If the Id was already set, the resource specified will be updated on the repository.
        /// </summary>
        /// <param name="sha1">Object to be saved.</param> 
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        /// <returns>Returns the Id of the newly created or saved resource.</returns>
        public Guid SaveSha1(Sha1 sha1, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before the create, and the create helper is given the
            // connection details separately.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // create a new resource if the ID hasn't been set, and also set properties
            // on this resource's instance to match what was stored in the repo.
            if (sha1.Id.Equals(Guid.Empty))
            {
                // An empty Id marks an unsaved object. The server creates the resource first, and
                // its server-assigned fields are then copied onto the caller's instance, so the
                // same object can be saved again without creating a duplicate.
                Sha1 newSha1 = (Sha1)ServiceHelper.CreateResource(sha1.Name, sha1.Description, Type.GetType("LorveTra.Sha1"), nsName, token, useHttps);
                // Id is set through SetProtectedInfo, so the caller's object keeps the new server
                // id even if the save below fails.
                sha1.SetProtectedInfo("_id",newSha1.Id);
                sha1.OwnerNSGUID = newSha1.OwnerNSGUID;
                sha1.CreateDate = newSha1.CreateDate;
                sha1.CreatedBy = newSha1.CreatedBy;
            }

            // The payload is built after the Id copy above, so it always carries a non-empty
            // resource id.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(sha1);

            // This list is never filled, so the save sends no data-class values, only the base
            // resource fields.
            ArrayList classDataList = new ArrayList();

            resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

            try
            {
                resourceModelService.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                // The type name and id are added to the message, and the server error is kept as
                // the inner exception.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Sha1", sha1.Id), e);
            }

            // Dirty flags are cleared only after a successful save, so a failed save leaves the
            // changes marked for the next attempt.
            sha1.ClearDirtyAttributes();

            // The returned id comes from the payload, which matches the id set on the object
            // above.
            return resourceData.ResourceGUID;

        }


        /// <summary>
        /// Delete the resource specified by the passed object instance.
        /// </summary>
        /// <param name="sha1"> Object to be deleted.</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void DeleteSha1(Sha1 sha1, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null hash object throws a NullReferenceException before the server is contacted.
            DeleteSha1ById(sha1.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// Deletes the resource specified by the passed ID.
        /// </summary>
        /// <param name="sha1Id">GUID of the object to be deleted</param>
		/// <param name="nsName">The unique DNS name for your server.</param>
		/// <param name="token">The security token acquired from a security call to an AuthenticationService component.</param>
        public void DeleteSha1ById(Guid sha1Id, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The id is sent as given, so an empty Guid from an unsaved object reaches the server
            // unchanged.
            resourceModelService.DeleteResource(sha1Id);
        }
    }
}
