namespace LorveTra
{
    public partial class ResourceService
    {
		/// <summary>
		/// Sets the association between an object of type "OOBService" and an object of type "InventoryRule" after calling another method to remove any other associations of type "IsUpgradableForOOBService"
		/// </summary>
        /// <param name="oOBService">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOOBServices or another get method.
        /// </param>
        /// <param name="isUpgradable">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllInventoryRules or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void SetIsUpgradableForOOBService(OOBService oOBService, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // oOBService and isUpgradable are dereferenced for their Ids, so a null argument
            // throws here before any remote call.
            SetIsUpgradableForOOBServiceById(oOBService.Id, isUpgradable.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OOBService" and an object of type "InventoryRule" after calling another method to remove any other associations of type "IsUpgradableForOOBService"
		/// </summary>
        /// <param name="oOBServiceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="isUpgradableId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void SetIsUpgradableForOOBServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The Clear call below runs first and opens its own service handle. This one is only
            // used for FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearIsUpgradableForOOBServiceById(parentId, nsName, token, useHttps);
             // This runs after the Clear so that the single new link is not removed with the old
             // ones. The association name string must match the one used by the get and clear
             // methods for the same link.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOOBService"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the associated objects of type InventoryRule from an OOBService.
		/// </summary>
        /// <param name="oOBService">
        /// Source OOBService for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OOBSERVICE
        /// </remarks>
        public InventoryRule[] GetDefaultPackagePolicyForOOBService(OOBService oOBService, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // A null oOBService throws here, because its Id is read directly.
            return GetDefaultPackagePolicyForOOBServiceById(oOBService.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type InventoryRule from an OOBService by its Id.
		/// </summary>
        /// <param name="oOBServiceId">
        /// Source OOBService for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OOBSERVICE
        /// </remarks>
        public InventoryRule[] GetDefaultPackagePolicyForOOBServiceById(global::System.Guid oOBServiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The association is looked up by its name string, and the result is cast to
            // InventoryRule[]. The cast holds only if the helper builds an array of the child type
            // passed in.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( oOBServiceId, "DefaultPackagePolicyForOOBService", typeof( LorveTra.OOBService ), typeof( InventoryRule ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "InventoryRule" from an OOBService.
		/// </summary>
        /// <param name="oOBService">
        /// Object representing source OOBService.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void ClearDefaultPackagePolicyForOOBService(OOBService oOBService, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearDefaultPackagePolicyForOOBServiceById(oOBService.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "InventoryRule" from an OOBService.
		/// </summary>
        /// <param name="oOBServiceId">
        /// Id of OOBService to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void ClearDefaultPackagePolicyForOOBServiceById(global::System.Guid oOBServiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The current links are read first because BreakAssociation needs the explicit child
            // Ids. There is no call here that breaks all links of a type at once.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] myInventoryRule = GetDefaultPackagePolicyForOOBServiceById( oOBServiceId, nsName, token, useHttps );
            // With no linked InventoryRule (null or empty), no remote break call is made, so
            // clearing an unlinked OOBService does nothing.
            if( myInventoryRule != null && myInventoryRule.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBService"), oOBServiceId, ServiceHelper.BuildGuidsFromResources( myInventoryRule) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "InventoryRule" from an OOBService. 
		/// </summary>
        /// <param name="oOBService">
        /// Object representing source OOBService.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void RemoveDefaultPackagePolicyForOOBService(InventoryRule[] defaultPackagePolicy, OOBService oOBService, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The resources are converted to Ids first. An empty array then leads to no remote
            // call in the Id overload.
            RemoveDefaultPackagePolicyForOOBServiceById(ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ), oOBService.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "InventoryRule" from an OOBService. 
		/// </summary>
        /// <param name="oOBServiceId">
        /// Id of OOBService to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void RemoveDefaultPackagePolicyForOOBServiceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid oOBServiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array skips the remote call entirely.
            if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
            {
                // Only the given child Ids are unlinked. Other DefaultPackagePolicyForOOBService
                // links of this OOBService stay in place.
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBService"), oOBServiceId, defaultPackagePolicyIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OOBService" and an object of type "InventoryRule" after calling another method to remove any other associations of type "DefaultPackagePolicyForOOBService"
		/// </summary>
        /// <param name="oOBService">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOOBServices or another get method.
        /// </param>
        /// <param name="defaultPackagePolicy">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllInventoryRules or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void SetDefaultPackagePolicyForOOBService(OOBService oOBService, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetDefaultPackagePolicyForOOBServiceById(oOBService.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OOBService" and an object of type "InventoryRule" after calling another method to remove any other associations of type "DefaultPackagePolicyForOOBService"
		/// </summary>
        /// <param name="oOBServiceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="defaultPackagePolicyId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OOBSERVICE
        /// </remarks>
        public void SetDefaultPackagePolicyForOOBServiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The Clear call below reads and breaks through its own handle. This one is used only
            // for the final FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearDefaultPackagePolicyForOOBServiceById(parentId, nsName, token, useHttps);
             // Clear then form leaves exactly one DefaultPackagePolicyForOOBService child. If the
             // order were reversed, the Clear would also remove the link just formed.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOOBService"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the resources of the specified Id.  The Ids must exist or an error is thrown.  
		/// </summary>
        /// <param name="ids">
        /// An array of the resources Ids to be returned.
        /// </param>
        /// <param name="fetchDataWith">
        /// Specifies the classes whose attributes should be loaded in the fetch.  This will dramatically improve the performance in retrieving large numbers of attributes.  See the data classes description below for information on which attributes are in these classes.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALLTYPE: READ\n
        /// Web Method requires Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public OSFileResource[] GetOSFileResourceByIds(global::System.Guid[] ids, OSFileResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
           // Each Id must exist, or the call fails. fetchDataWith selects which data classes are
           // loaded with the resources.
           return (OSFileResource[]) ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof( OSFileResource ), nsName, token, useHttps );
        }
		/// <summary>
		/// Returns all OSFileResource resources.
		/// </summary>
        /// <param name="fetchDataWith">
        /// Specifies the classes whose attributes should be loaded in the fetch.  This will dramatically improve the performance in retrieving large numbers of attributes.  See the data classes description below for information on which attributes are in these classes.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALLTYPE: READ\n
        /// Web Method requires Authorization: READ_OSFILERESOURCE
        /// </remarks>
         public OSFileResource[] GetAllOSFileResources( OSFileResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
         {
             // Returns every OSFileResource in the namespace, with only the data classes named in
             // fetchDataWith loaded.
             return (OSFileResource[])ServiceHelper.GetAllResourcesOfType( typeof( OSFileResource ), fetchDataWith, nsName, token, useHttps );
         }
		/// <summary>
		/// Saves an OSFileResource. Sorry, but we don't support the relationships of this resource to be set here.  If 
		///		you wish to set the Relationships, use the appropriate relationship set methods.
		/// </summary>
        /// <param name="oSFileResource">
        /// OSFileResource to save
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALLTYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public global::System.Guid SaveOSFileResource( OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // A Guid.Empty Id marks the resource as not yet created; every other Id is saved over
            // the existing resource.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;

            // Creation must run before CreateResourceDataFromResource below, so the ResourceData
            // is built with the new Id and not Guid.Empty.
            if( oSFileResource.Id.Equals(global::System.Guid.Empty) )
            {
                isNew = true;
                OSFileResource newOSFileResource = (OSFileResource) ServiceHelper.CreateResource( oSFileResource.Name, oSFileResource.Description, typeof( LorveTra.OSFileResource ), nsName, token, useHttps );
                // Id has no public setter here, so the server-assigned Id is written through
                // SetProtectedInfo. Without it, the save below and the returned Guid would not
                // point at the resource just created.
                oSFileResource.SetProtectedInfo( "_id", newOSFileResource.Id );
                // Owner and creation fields are copied from the created resource so that
                // SaveResource does not send them empty.
                oSFileResource.OwnerNSGUID = newOSFileResource.OwnerNSGUID;
                oSFileResource.CreateDate = newOSFileResource.CreateDate;
                oSFileResource.CreatedBy = newOSFileResource.CreatedBy;
            }
            // Built after the Id is set. Only the data classes added to classData below are
            // attached to it.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData R = ServiceHelper.CreateResourceDataFromResource( oSFileResource );
            // A data class is sent only when its property is non-null and, for an existing
            // resource, marked dirty. A data class that is left out is not touched on the server.
            global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();


            // A null DataProvider property means "not loaded or not set", so the class is skipped.
            // An empty array means "clear it".
            if( oSFileResource.DataProvider != null )
            {
                // Only Save DataClass if is new or if dirty.
                if ( isNew || oSFileResource.IsDirty("DataProvider") )
                {
                    DataProvider[] dataClassRows = oSFileResource.DataProvider;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClass.DataClassName = "DataProvider";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "DataProvider" );
                    // Only this block fills dataRows, so clearing it keeps the list limited to
                    // DataProvider rows.
                    dataRows.Clear();
                    foreach( DataProvider dataClassRow in dataClassRows )
                    {
                        // Null entries in the array are dropped. An array holding only nulls still
                        // has Length > 0, so it takes the else branch with an empty DataRows
                        // array.
                        if( dataClassRow != null )
                        {
                            dataRows.Add( dataClassRow.MyDataRow );
                        }
                    }
                    
                    // An empty array removes the whole data class on the server right away, before
                    // SaveResource runs. The class is still added to classData, with DataRows left
                    // unset.
                    if ( dataClassRows.Length == 0 )
                    {                                            
                        resSvc.RemoveDataClassFromResource( oSFileResource.Id, dataClass.DataClassGUID );
                    }
                    else
                    {
                        // The ArrayList is converted to a typed array because DataRows needs
                        // DataClassRowData[] and not object[].
                        dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));                        
                    }                                                        

                    classData.Add( dataClass );
                }
            }

          
            // This data class holds a single row, not an array, so its one MyDataRow is wrapped in
            // a one-element array. There is no removal path here, and a null property only skips
            // the class.
            if( oSFileResource.OSFileResourceComponent != null )
            {                
                // Only Save DataClass if is new or if dirty.
                if ( isNew || oSFileResource.IsDirty("OSFileResourceComponent") )
                {
                    OSFileResourceComponent dataClassRows = oSFileResource.OSFileResourceComponent;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClass.DataClassName = "OSFileResourceComponent";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "OSFileResourceComponent" );
                    dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { dataClassRows.MyDataRow };

                    classData.Add( dataClass );
                }
            }

           
            // Single-row data class, handled the same way as OSFileResourceComponent.
            if( oSFileResource.SoftwareImage != null )
            {                
                // Only Save DataClass if is new or if dirty.
                if ( isNew || oSFileResource.IsDirty("SoftwareImage") )
                {
                    SoftwareImage dataClassRows = oSFileResource.SoftwareImage;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClass.DataClassName = "SoftwareImage";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "SoftwareImage" );
                    dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { dataClassRows.MyDataRow };

                    classData.Add( dataClass );
                }
            }

          
            // When nothing is new or dirty this is an empty array, and only the base resource
            // fields go to SaveResource.
            R.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            // A failure is rethrown with the type name and Id, keeping the service error as the
            // inner exception. For a new resource the Id is already the created one at this point.
            try {
                resSvc.SaveResource( R );
            }
            catch(global::System.Exception err)
            {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "OSFileResource", oSFileResource.Id), err);
            }

            // This runs only after a successful save. If SaveResource throws, the dirty flags stay
            // set, so a retry sends the same data classes again.
            oSFileResource.ClearDirtyAttributes();

            // The Guid comes from ResourceData, so it matches the Id assigned above for a new
            // resource.
            return R.ResourceGUID;
        }
		/// <summary>
		/// Deletes the OSFileResource represented by this object from the database.
		/// </summary>
        /// <param name="oSFileResource">
        /// OSFileResource to delete
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void DeleteOSFileResource( OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // A null oSFileResource throws here, because its Id is read directly.
            DeleteOSFileResourceById( oSFileResource.Id, nsName, token, useHttps );
        }
		/// <summary>
		/// Deletes an OSFileResource by ID.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// ID of OSFileResource to delete.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void DeleteOSFileResourceById( global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Deletion goes by Id only. No association or data class is cleared here first.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
            resSvc.DeleteResource( oSFileResourceId );
        }
		/// <summary>
		/// Returns the associated objects of type Culture from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public Culture[] GetApplicableLocaleForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return GetApplicableLocaleForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type Culture from an OSFileResource by its Id.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public Culture[] GetApplicableLocaleForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The result is cast to Culture[]. The association name must match the one used by the
            // clear, remove and set methods below.
            return (Culture[]) ServiceHelper.GetAssociatedResourcesForParent( oSFileResourceId, "ApplicableLocaleForOSFileResource", typeof( LorveTra.OSFileResource ), typeof( Culture ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "Culture" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearApplicableLocaleForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearApplicableLocaleForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "Culture" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearApplicableLocaleForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The current Culture links are read so that their Ids can be passed to
            // BreakAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            Culture[] myCulture = GetApplicableLocaleForOSFileResourceById( oSFileResourceId, nsName, token, useHttps );
            // With no linked Culture, no remote call is made.
            if( myCulture != null && myCulture.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("ApplicableLocaleForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources( myCulture) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "Culture" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveApplicableLocaleForOSFileResource(Culture[] applicableLocale, OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Converted to Ids. An empty array means no remote call.
            RemoveApplicableLocaleForOSFileResourceById(ServiceHelper.BuildGuidsFromResources( applicableLocale ), oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "Culture" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveApplicableLocaleForOSFileResourceById(global::System.Guid[] applicableLocaleIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array results in no remote call.
            if( applicableLocaleIds != null && applicableLocaleIds.Length > 0 )
            {
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("ApplicableLocaleForOSFileResource"), oSFileResourceId, applicableLocaleIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "Culture" after calling another method to remove any other associations of type "ApplicableLocaleForOSFileResource"
		/// </summary>
        /// <param name="oSFileResource">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOSFileResources or another get method.
        /// </param>
        /// <param name="applicableLocale">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllCultures or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetApplicableLocaleForOSFileResource(OSFileResource oSFileResource, Culture applicableLocale, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetApplicableLocaleForOSFileResourceById(oSFileResource.Id, applicableLocale.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "Culture" after calling another method to remove any other associations of type "ApplicableLocaleForOSFileResource"
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="applicableLocaleId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetApplicableLocaleForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearApplicableLocaleForOSFileResourceById(parentId, nsName, token, useHttps);
             // This follows the Clear, so the resource ends with exactly this one Culture link.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForOSFileResource"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the associated objects of type SoftwareComponent from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetDependsonSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return GetDependsonSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type SoftwareComponent from an OSFileResource by its Id.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetDependsonSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Same read pattern as the other associations, keyed by
            // "DependsonSoftwareComponentForOSFileResource".
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent( oSFileResourceId, "DependsonSoftwareComponentForOSFileResource", typeof( LorveTra.OSFileResource ), typeof( SoftwareComponent ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearDependsonSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearDependsonSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearDependsonSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            // The existing links are read first, so that only the Ids actually linked are broken.
            SoftwareComponent[] mySoftwareComponent = GetDependsonSoftwareComponentForOSFileResourceById( oSFileResourceId, nsName, token, useHttps );
            // A null or empty result skips the break call.
            if( mySoftwareComponent != null && mySoftwareComponent.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources( mySoftwareComponent) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveDependsonSoftwareComponentForOSFileResource(SoftwareComponent[] dependsonSoftwareComponent, OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Converted to Ids. An empty array means no remote call.
            RemoveDependsonSoftwareComponentForOSFileResourceById(ServiceHelper.BuildGuidsFromResources( dependsonSoftwareComponent ), oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveDependsonSoftwareComponentForOSFileResourceById(global::System.Guid[] dependsonSoftwareComponentIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array results in no remote call.
            if( dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0 )
            {
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForOSFileResource"), oSFileResourceId, dependsonSoftwareComponentIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "DependsonSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResource">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOSFileResources or another get method.
        /// </param>
        /// <param name="dependsonSoftwareComponent">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllSoftwareComponents or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetDependsonSoftwareComponentForOSFileResource(OSFileResource oSFileResource, SoftwareComponent dependsonSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetDependsonSoftwareComponentForOSFileResourceById(oSFileResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "DependsonSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="dependsonSoftwareComponentId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetDependsonSoftwareComponentForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearDependsonSoftwareComponentForOSFileResourceById(parentId, nsName, token, useHttps);
             // Formed after the Clear, so exactly one dependency link of this type remains.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForOSFileResource"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the associated objects of type File from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public File[] GetFileContainedInOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return GetFileContainedInOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type File from an OSFileResource by its Id.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public File[] GetFileContainedInOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The result is cast to File[], keyed by "FileContainedInOSFileResource".
            return (File[]) ServiceHelper.GetAssociatedResourcesForParent( oSFileResourceId, "FileContainedInOSFileResource", typeof( LorveTra.OSFileResource ), typeof( File ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "File" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearFileContainedInOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearFileContainedInOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "File" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearFileContainedInOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            // The existing File links are read to collect the Ids to break.
            File[] myFile = GetFileContainedInOSFileResourceById( oSFileResourceId, nsName, token, useHttps );
            // A null or empty result skips the break call.
            if( myFile != null && myFile.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("FileContainedInOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources( myFile) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "File" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveFileContainedInOSFileResource(File[] file, OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Converted to Ids. An empty array means no remote call.
            RemoveFileContainedInOSFileResourceById(ServiceHelper.BuildGuidsFromResources( file ), oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "File" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveFileContainedInOSFileResourceById(global::System.Guid[] fileIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array results in no remote call.
            if( fileIds != null && fileIds.Length > 0 )
            {
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("FileContainedInOSFileResource"), oSFileResourceId, fileIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "File" after calling another method to remove any other associations of type "FileContainedInOSFileResource"
		/// </summary>
        /// <param name="oSFileResource">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOSFileResources or another get method.
        /// </param>
        /// <param name="file">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllFiles or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetFileContainedInOSFileResource(OSFileResource oSFileResource, File file, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetFileContainedInOSFileResourceById(oSFileResource.Id, file.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "File" after calling another method to remove any other associations of type "FileContainedInOSFileResource"
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="fileId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetFileContainedInOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearFileContainedInOSFileResourceById(parentId, nsName, token, useHttps);
             // Formed after the Clear, so the resource ends with a single contained File through
             // this method.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInOSFileResource"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the associated objects of type SoftwareComponent from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetSupercededSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return GetSupercededSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type SoftwareComponent from an OSFileResource by its Id.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetSupercededSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Keyed by "SupercededSoftwareComponentForOSFileResource". This is a separate
            // association from the depends-on and conflicting links, even though all three return
            // SoftwareComponent.
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent( oSFileResourceId, "SupercededSoftwareComponentForOSFileResource", typeof( LorveTra.OSFileResource ), typeof( SoftwareComponent ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearSupercededSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearSupercededSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearSupercededSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            // Only links of this association type are read and broken. Depends-on and conflicting
            // links are not affected.
            SoftwareComponent[] mySoftwareComponent = GetSupercededSoftwareComponentForOSFileResourceById( oSFileResourceId, nsName, token, useHttps );
            // A null or empty result skips the break call.
            if( mySoftwareComponent != null && mySoftwareComponent.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources( mySoftwareComponent) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveSupercededSoftwareComponentForOSFileResource(SoftwareComponent[] supercededSoftwareComponent, OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Converted to Ids. An empty array means no remote call.
            RemoveSupercededSoftwareComponentForOSFileResourceById(ServiceHelper.BuildGuidsFromResources( supercededSoftwareComponent ), oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveSupercededSoftwareComponentForOSFileResourceById(global::System.Guid[] supercededSoftwareComponentIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array results in no remote call.
            if( supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0 )
            {
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForOSFileResource"), oSFileResourceId, supercededSoftwareComponentIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "SupercededSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResource">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOSFileResources or another get method.
        /// </param>
        /// <param name="supercededSoftwareComponent">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllSoftwareComponents or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetSupercededSoftwareComponentForOSFileResource(OSFileResource oSFileResource, SoftwareComponent supercededSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetSupercededSoftwareComponentForOSFileResourceById(oSFileResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "SupercededSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="supercededSoftwareComponentId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetSupercededSoftwareComponentForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearSupercededSoftwareComponentForOSFileResourceById(parentId, nsName, token, useHttps);
             // Formed after the Clear, so exactly one superseded component link remains.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForOSFileResource"), parentId, new global::System.Guid[]{childId}); 
        }
		/// <summary>
		/// Returns the associated objects of type SoftwareComponent from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetConflictingSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return GetConflictingSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Returns the associated objects Of type SoftwareComponent from an OSFileResource by its Id.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Source OSFileResource for the association
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: READ\n
        /// Web Method Required Authorization: READ_OSFILERESOURCE
        /// </remarks>
        public SoftwareComponent[] GetConflictingSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Keyed by "ConflictingSoftwareComponentForOSFileResource", separate from the other
            // SoftwareComponent associations.
            return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent( oSFileResourceId, "ConflictingSoftwareComponentForOSFileResource", typeof( LorveTra.OSFileResource ), typeof( SoftwareComponent ), nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearConflictingSoftwareComponentForOSFileResource(OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            ClearConflictingSoftwareComponentForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes all associated objects of type "SoftwareComponent" from an OSFileResource.
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void ClearConflictingSoftwareComponentForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);

            // Only conflicting links are read and broken here.
            SoftwareComponent[] mySoftwareComponent = GetConflictingSoftwareComponentForOSFileResourceById( oSFileResourceId, nsName, token, useHttps );
            // A null or empty result skips the break call.
            if( mySoftwareComponent != null && mySoftwareComponent.Length > 0 )
            {
               ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources( mySoftwareComponent) ); 
            }
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResource">
        /// Object representing source OSFileResource.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveConflictingSoftwareComponentForOSFileResource(SoftwareComponent[] conflictingSoftwareComponent, OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Converted to Ids. An empty array means no remote call.
            RemoveConflictingSoftwareComponentForOSFileResourceById(ServiceHelper.BuildGuidsFromResources( conflictingSoftwareComponent ), oSFileResource.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Removes a subset of associated objects of type "SoftwareComponent" from an OSFileResource. 
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of OSFileResource to remove associations from.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. How to talk to NounService.
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method Required Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void RemoveConflictingSoftwareComponentForOSFileResourceById(global::System.Guid[] conflictingSoftwareComponentIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResSvc = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array results in no remote call.
            if( conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0 )
            {
                ResSvc.BreakAssociation( EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForOSFileResource"), oSFileResourceId, conflictingSoftwareComponentIds );
            }
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "ConflictingSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResource">
        /// Parent object. Must be an instance of an object in the assocated package loaded from GetAllOSFileResources or another get method.
        /// </param>
        /// <param name="conflictingSoftwareComponent">
        /// Child object. Must be an instance of an object in the assocated package loaded from GetAllSoftwareComponents or another get method.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetConflictingSoftwareComponentForOSFileResource(OSFileResource oSFileResource, SoftwareComponent conflictingSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Both objects are dereferenced for their Ids, so neither may be null.
            SetConflictingSoftwareComponentForOSFileResourceById(oSFileResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Sets the association between an object of type "OSFileResource" and an object of type "SoftwareComponent" after calling another method to remove any other associations of type "ConflictingSoftwareComponentForOSFileResource"
		/// </summary>
        /// <param name="oSFileResourceId">
        /// Id of Parent object.
        /// </param>
        /// <param name="conflictingSoftwareComponentId">
        /// Id of Child object.
        /// </param>
        /// <param name="nsName">
        /// Parameter is required for oobo generated code. It specifies the name of the namespace in which this method will be executed.
        /// </param>
        /// <param name="token">
        /// Parameter is required for oobo generated code. It specifies the security token intended to run this method.
        /// </param>
        /// <param name="useHttps">
        /// Secure. Type of communications to establish with the NounService
        /// </param>
        /// <remarks>
        /// CALL TYPE: WRITE\n
        /// Web Method requires Authorization: WRITE_OSFILERESOURCE
        /// </remarks>
        public void SetConflictingSoftwareComponentForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);

             //Make sure that all of the old associations are gone
             ClearConflictingSoftwareComponentForOSFileResourceById(parentId, nsName, token, useHttps);
             // Formed after the Clear, so exactly one conflicting component link remains.
             resSvc.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForOSFileResource"), parentId, new global::System.Guid[]{childId}); 
        }
    }
}
