namespace LorveTra
{
    using global::System;
    using global::System.Web;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using Alvovio.Workflow.Core;
    using JalteZa.Core;
    
    
    public partial class ResourceService
    {
        /// <summary>
        /// Sets the DefaultPackagePolicyForTARSoftwareInstallationFile associating parent and child instances of the TARSoftwareInstallationFile resource together
        /// </summary>
        /// <param name="parentId">The Guid id of the parent resource</param>
        /// <param name="childId">The Guid id of the child resource</param>
        /// <param name="nsName">Name of the resource service that will be managing this resource</param>
        public void SetDefaultPackagePolicyForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
        {
            // A service proxy is obtained on every call, for the given namespace, token and
            // transport. Nothing is cached between calls.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The existing default policy link is cleared before the new one is formed, so at most
            // one policy stays attached to the parent. If the clear call throws, no new link is
            // made. If FormAssociation throws after the clear succeeds, the parent is left with no
            // default policy at all.
            this.ClearDefaultPackagePolicyForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // The association is looked up by its name string, so this literal must match the
            // association name exactly. The child id is sent as a one-element array because
            // FormAssociation takes a set of children.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Returns an array of requested TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile instances based up on the ids provided.  The data fetched for each instance that has been created can be specified with fetchDataWith.
        /// </summary>
        /// <param name="ids">Guid ids of the requested resources</param>
        /// <param name="fetchDataWith">The related TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataClasses that should be fetched</param>
        /// <param name="nsName">Name of the resource service that will be managing these TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource(s)</param>
        public TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile[] GetTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileByIds(global::System.Guid[] ids, global::LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The runtime type is resolved from a namespace-qualified name string. Type.GetType
            // with a name that has no assembly part only searches the calling assembly and
            // mscorlib, and returns null when the name is not found. The string therefore has to
            // follow any rename or namespace move of the class. The cast throws
            // InvalidCastException if the helper returns an array of any other element type.
            return ((TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Returns an array of all of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile instances that are in the system.  The data fetched for each instance that has been created can be specified with fetchDataWith.
        /// </summary>
        /// <param name="fetchDataWith">The related TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataClasses that should be fetched</param>
        /// <param name="nsName">Name of the resource service that will be managing these TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource(s)</param>
        public TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile[] GetAllTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFiles(global::LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This uses the same type-name rule as the lookup by ids. Every instance on the server
            // is returned, with the requested data classes filled in for each.
            return ((TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Returns the Guid id after saving on the ResourceService resource(s). 
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource(s) to save</param>
        /// <param name="nsName">Name of the resource service that will be managing these TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource(s)</param>
        public global::System.Guid SaveTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before the create step. This is the one instance used for the
            // final SaveResource call.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            bool isNew = false;
            // An id equal to Guid.Empty marks an object that the server has not stored yet. Any
            // other id is treated as an existing resource and goes straight to the save.
            if (tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // For a new object, the server creates the record first, from the name and
                // description only. This gives the local object a server id before its full data
                // is sent.
                TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile createdResource = ((TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile)(ServiceHelper.CreateResource(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Name, tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Description, global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), nsName, token, useHttps)));
                // The server-assigned id is written through SetProtectedInfo under the "_id" key,
                // not through the Id property. The string must match the backing member name used
                // by that helper.
                tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.SetProtectedInfo("_id", createdResource.Id);
                // Owner, creation date and creator are copied from the created record. Without
                // this, the save below would send whatever values the local object held for them.
                tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.OwnerNSGUID = createdResource.OwnerNSGUID;
                tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.CreateDate = createdResource.CreateDate;
                tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.CreatedBy = createdResource.CreatedBy;
            }
            // The resource data is built only after the id and audit fields are copied. This way
            // it carries the server id for new objects, and the returned ResourceGUID matches the
            // stored record.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile);
            ArrayList _dataClasses = new ArrayList();
            ArrayList _baseClassData = new ArrayList();
            // ClassData is set from the _dataClasses list, which is empty at this point. So this
            // save sends a resource with no data class rows.
            resData.ClassData = ((DataClassData[])(_dataClasses.ToArray(typeof(DataClassData))));
            // If the object was new, the record already exists on the server by the time this try
            // block runs. A failure here leaves that created record in place, with only its name
            // and description set.
            try
            {
                rms.SaveResource(resData);
            }
            catch (Exception e)
            {
                // The failure is rethrown with the type name and the id attached, and the service
                // exception is kept as the inner exception. For a new object the id shown is the
                // server id copied in above, not Guid.Empty.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id), e);
            }
            // Dirty flags are cleared only after SaveResource returns without throwing. When the
            // save fails, the flags stay set, so a later save still treats those attributes as
            // changed.
            tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.ClearDirtyAttributes();
            DataClassData baseClassData = default(DataClassData);
            if (isNew)
            {
                isNew = true;
                baseClassData = new DataClassData();
            }
            // The id is read from the resource data that was sent. For an existing object it
            // equals the object's own Id; for a new one it is the id the create call assigned.
            return resData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource 
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">The TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to delete</param>
        /// <param name="nsName">Name of the resource service that will be managing this TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        public void DeleteTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The object's current Id is passed through unchanged. An object that was never saved
            // carries Guid.Empty, and that value goes to the service as is.
            this.DeleteTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource with the provided Guid id
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">The Guid id of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to delete</param>
        /// <param name="nsName">Name of the resource service that will be managing this TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        public void DeleteTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The delete is a single service call with no check that the id exists. Its behavior
            // for an unknown id is decided by the server.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            rms.DeleteResource(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId);
        }
        
        /// <summary>
        /// Gets the SoftwareInstallationType of the associated SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public SoftwareInstallationType GetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Passing a null object throws NullReferenceException here, before any service call is
            // made.
            return GetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the associated SoftwareInstallationType resource that corresponds to the specified the id
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public SoftwareInstallationType GetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The association name string and both type-name strings must match the server-side
            // association and the local classes. A mismatched type name makes Type.GetType return
            // null.
            SoftwareInstallationType[] resources = ((SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps)));
            // This association is handled as single-valued: only the first result is returned. If
            // the server ever held more than one linked type, the rest would not appear here. If
            // the helper returned null rather than an empty array, reading Length would throw.
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                // Null, not an exception, is returned when no installation type is linked. Callers
                // must check for it.
                return null;
            }
        }
        
        /// <summary>
        /// Clears the SoftwareInstallationType associated using the SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the SoftwareInstallationType associated using the SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is read first because BreakAssociation needs the child id. This
            // costs one extra round trip per clear.
            SoftwareInstallationType breakSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile = this.GetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);

            // When nothing is linked, no BreakAssociation call is sent. This makes clearing an
            // already empty association a harmless no-op.
            if ((breakSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile != null))
            {
                // Only the one child found by the getter is unlinked. That is the first result,
                // matching the single-valued reading above.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, new global::System.Guid[] { breakSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id });
            }
        }
        
        /// <summary>
        /// Clears any existing association between the parent TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile and the child SoftwareInstallationType resources and creates a new association between them using SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile instance to set the association on</param>
        /// <param name="softwareInstallationType">SoftwareInstallationType instance to associate</param>
        /// <param name="nsName">Name of the resource service that is managing the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource</param>
        public void SetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are reduced to their ids. A null installation type throws
            // NullReferenceException before the parent is touched. An unsaved object passes
            // Guid.Empty.
            this.SetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears any existing association between the parent TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile and the child SoftwareInstallationType resources and creates a new association between them using SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="parentId">The Guid id of the parent resource</param>
        /// <param name="childId">The Guid id of the child resource</param>
        /// <param name="nsName">Name of the resource service that will be managing this resource</param>
        public void SetSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before the clear, but the clear obtains its own proxy. So this
            // instance is used only for the FormAssociation call.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first keeps the association at one installation type. The order matters:
            // forming first and then clearing would remove the new link as well.
            this.ClearSoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // If this call fails, the clear above has already taken effect, so the file is left
            // with no installation type.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the associated ServiceDeskChange resource(s) for the specified TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The same null and unsaved-object rules apply as for the other object-based wrappers.
            return GetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the ServiceDeskChange resources that correspond to the specified the id
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This association is many-valued, so the whole array is returned as is. An empty
            // array means there are no linked change requests.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association(s) from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association(s) from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked change requests are fetched so their ids can be passed in one
            // BreakAssociation call.
            ServiceDeskChange[] breakServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile = this.GetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
            
            // Both null and empty results skip the service call. This way no break request is ever
            // sent with an empty id set.
            if (((breakServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile != null) 
                        && (breakServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Length > 0)))
            {
                // BuildGuidsFromResources turns the fetched resources into the id array that
                // BreakAssociation expects. Every current link is removed in one request.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(breakServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile));
            }
        }
        
        /// <summary>
        /// Clears the provided ServiceDeskChange from the ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association of the provided TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange resource(s) to remove from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void RemoveServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The resources are turned into ids before the call. A null or empty array reaches the
            // id-based overload, which then sends nothing.
            this.RemoveServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile associated ServiceDeskChange resource(s) that correspond to the ids passed into the function from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">ServiceDeskChange resource(s) to remove from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void RemoveServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // This is the same guard as in the clear: a null or empty id set results in no service
            // call. Ids that are not currently linked are still passed to the server as given.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Sets the ServiceDeskChange resource(s) for the ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association (that already exist) to the provided TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to associate with</param>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange resource(s) to use to create the ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association with the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void SetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only one change request is accepted here, despite the plural name. Its id is the
            // only link left after the call.
            this.SetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the ServiceDeskChange resource(s) for the ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association (that already exist) for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="parentId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to associate with</param>
        /// <param name="childId">Id of a ServiceDeskChange resource to associate with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void SetServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // All existing change-request links are removed before the new one is formed. After a
            // successful call the file is linked to exactly this one change request. To keep
            // earlier links, this method does not fit.
            this.ClearServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // A failure here leaves the file with no change-request links, because the clear has
            // already run.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the associated ServiceDeskProblem resource(s) for the specified TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the ServiceDeskProblem resources that correspond to the specified the id
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is many-valued like the change-request association. The association name and
            // type strings must match the server and the local classes.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears all ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association(s) from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association(s) from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked problems are fetched first so their ids can be removed in a single
            // request.
            ServiceDeskProblem[] breakServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile = this.GetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
            
            // Null or empty results skip the break call, so clearing a file with no linked
            // problems sends nothing.
            if (((breakServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile != null) 
                        && (breakServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Length > 0)))
            {
                // Every currently linked problem is unlinked in one BreakAssociation call.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(breakServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile));
            }
        }
        
        /// <summary>
        /// Clears the provided ServiceDeskProblem from the ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association of the provided TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="serviceDeskProblems">ServiceDeskProblem resource(s) to remove from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void RemoveServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null or empty problem array reaches the id-based overload and results in no
            // service call.
            this.RemoveServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile associated ServiceDeskProblem resource(s) that correspond to the ids passed into the function from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="serviceDeskProblemsIds">ServiceDeskProblem resource(s) to remove from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void RemoveServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // No break request is sent for a null or empty id set. Otherwise the ids are passed
            // through as given, without checking that they are linked.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Sets the ServiceDeskProblem resource(s) for the ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association (that already exist) to the provided TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to associate with</param>
        /// <param name="serviceDeskProblems">ServiceDeskProblem resource(s) to use to create the ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association with the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void SetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only one problem is accepted, and it replaces all existing problem links.
            this.SetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sets the ServiceDeskProblem resource(s) for the ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association (that already exist) for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="parentId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to associate with</param>
        /// <param name="childId">Id of a ServiceDeskProblem resource to associate with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void SetServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear comes before the form, so the file ends up linked to exactly this one
            // problem. If the form then fails, the file has no problem links.
            this.ClearServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // The child id is wrapped in a one-element array, as FormAssociation requires.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the associated IsInstalled InventoryRule of the associated IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public InventoryRule GetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the associated IsInstalled InventoryRule resource that corresponds to the specified the id
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public InventoryRule GetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The IsInstalled rule is read through its own association name. It is returned as an
            // InventoryRule, the same type used for the applicability rule.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, "IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // This is single-valued: only the first rule is returned, and null is returned when
            // none is linked.
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Clears the IsInstalled InventoryRule associated using the IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the IsInstalled InventoryRule associated using the IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile association from the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile that has the Guid id provided
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId">Id of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public void ClearIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is read so its id can be passed to BreakAssociation.
            InventoryRule breakIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile = this.GetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, nsName, token, useHttps);

            // With no linked rule, nothing is sent to the server.
            if ((breakIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileId, new global::System.Guid[] { breakIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id });
            }
        }
        
        /// <summary>
        /// Clears any existing association between the parent TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile and the child IsInstalled InventoryRule resources and creates a new association between them using IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile instance to set the association on</param>
        /// <param name="isInstalled">IsInstalled InventoryRule instance to associate</param>
        /// <param name="nsName">Name of the resource service that is managing the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile resource</param>
        public void SetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null rule throws NullReferenceException before any service call is made.
            this.SetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears any existing association between the parent TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile and the child IsInstalled InventoryRule resources and creates a new association between them using IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="parentId">The Guid id of the parent resource</param>
        /// <param name="childId">The Guid id of the child resource</param>
        /// <param name="nsName">Name of the resource service that will be managing this resource</param>
        public void SetIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear comes before the form, so at most one IsInstalled rule stays linked. A
            // failure in the form step leaves none.
            this.ClearIsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // The association name here is the IsInstalled one. The applicability rule uses a
            // separate association, so setting one never changes the other.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Gets the associated IsApplicableTo InventoryRule of the associated IsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile for the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
        /// </summary>
        /// <param name="tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile">TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query with</param>
        /// <param name="nsName">Name of the resource service of the TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile to query</param>
        public InventoryRule GetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This delegates to the id-based getter. The same null and unsaved-object rules apply
            // as for the IsInstalled getter.
            return GetIsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileById(tARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
        }
    }
}
