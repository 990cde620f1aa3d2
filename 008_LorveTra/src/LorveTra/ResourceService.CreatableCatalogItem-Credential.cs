/*
 * Reads and changes links between resources held by a remote resource-model service, and saves,
 * fetches and deletes credential resources. Every call takes a namespace name, a security token
 * and an HTTPS flag, and passes them on to ServiceHelper so each call can reach that service. Each
 * association is named by a string, and EnumHelper turns that string into the association's GUID.
 * For each association, a getter asks ServiceHelper for the children of a parent id, Clear reads
 * those children and breaks their links, Remove breaks links to ids the caller gives, and Set
 * clears and then links exactly one child. Overloads that take objects only read Id from their
 * arguments and forward to the ById variant, and no instance fields are read or written here.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;

    public partial class ResourceService
    {
        
        /// <summary>
        /// Clears every default package policy linked to the item. It looks up the current links,
        /// then breaks all of them in a single BreakAssociation call, so an item linked to rules A
        /// and B loses both at once. The Set method below relies on it to empty the association
        /// before adding the new link.
        /// </summary>
        public void ClearDefaultPackagePolicyForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the lookup but only used when the lookup finds links
            // to break.
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] association_InventoryRule_retval =  GetDefaultPackagePolicyForCreatableCatalogItemById(creatableCatalogItemId,  nsName, token, useHttps);          
            // A null or empty lookup result means nothing is linked, so no request is sent and the
            // method just returns.
            if((association_InventoryRule_retval != null) && (association_InventoryRule_retval.Length > 0))
            {
            // The association GUID comes from the same name string the other methods for this
            // association use, so the lookup and the break act on the same link set; the rule
            // objects are reduced to their GUIDs first.
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources((InventoryRule[])association_InventoryRule_retval));
            }
        } // method ClearDefaultPackagePolicyForCreatableCatalogItemById
        

        /// <summary>
        /// Converts the given rules to GUIDs and forwards them with the item's Id; a null
        /// creatableCatalogItem throws NullReferenceException here before any service call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCreatableCatalogItem(InventoryRule[] defaultPackagePolicy, CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), creatableCatalogItem.Id,  nsName, token, useHttps);
        } // method RemoveDefaultPackagePolicyForCreatableCatalogItem
        
        /// <summary>
        /// Breaks only the listed links and leaves any others in place. Unlike Clear, it does not
        /// read the current links first, so the ids are sent exactly as the caller gave them.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCreatableCatalogItemById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list sends nothing, so removing "no policies" is a no-op rather
            // than an error.
            if((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCreatableCatalogItem"), creatableCatalogItemId, defaultPackagePolicyIds);
            }
        } // method RemoveDefaultPackagePolicyForCreatableCatalogItemById

        /// <summary>
        /// Forwards both Ids; either argument being null throws NullReferenceException before the
        /// service is reached.
        /// </summary>
        public void SetDefaultPackagePolicyForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForCreatableCatalogItemById(creatableCatalogItem.Id, defaultPackagePolicy.Id,  nsName, token, useHttps);
        } // method SetDefaultPackagePolicyForCreatableCatalogItem
        
        /// <summary>
        /// Replaces the item's default package policy with one rule. It clears first and then forms
        /// the new link, so an item linked to A and B that is set to C ends linked to C alone. The
        /// two steps are separate calls: if FormAssociation throws, the clear has already taken
        /// effect and the item is left with no policy.
        /// </summary>
        public void SetDefaultPackagePolicyForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear must come first; forming first would make Clear read back and break the
            // new link as well.
            this.ClearDefaultPackagePolicyForCreatableCatalogItemById(parentId,  nsName, token, useHttps);
            // FormAssociation takes a GUID array, so the single child is wrapped in a one-element
            // array.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCreatableCatalogItem"), parentId, new global::System.Guid[] {childId});
        } // method SetDefaultPackagePolicyForCreatableCatalogItemById
        
        /// <summary>
        /// Forwards the item's Id; a null item throws NullReferenceException.
        /// </summary>
        public global::LorveTra.Catalog GetCatalogforCatalogEntryForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCatalogforCatalogEntryForCreatableCatalogItemById(creatableCatalogItem.Id,  nsName, token, useHttps);
        } // method GetCatalogforCatalogEntryForCreatableCatalogItem
        
        /// <summary>
        /// Treats the catalog link as single-valued. It asks the helper for every Catalog linked
        /// under this association, with CreatableCatalogItem as parent type and Catalog as child
        /// type, and casts the returned array to Catalog[].
        /// </summary>
        public global::LorveTra.Catalog GetCatalogforCatalogEntryForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Catalog[] result = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "CatalogforCatalogEntryForCreatableCatalogItem", typeof(LorveTra.CreatableCatalogItem), typeof(LorveTra.Catalog), nsName, token, useHttps);
            // An empty result gives null; if the helper returns two catalogs, only the first is
            // returned and the second is ignored.
            if(result.Length > 0)
            {
                return result[0];
            }
            return null;
        } // method GetCatalogforCatalogEntryForCreatableCatalogItemById
        
        public void ClearCatalogforCatalogEntryForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the item's Id to the ById variant.
            this.ClearCatalogforCatalogEntryForCreatableCatalogItemById(creatableCatalogItem.Id,  nsName, token, useHttps);
        } // method ClearCatalogforCatalogEntryForCreatableCatalogItem
        
        /// <summary>
        /// Clears the catalog link by reading it through the single-valued getter above, so it
        /// breaks only the first catalog that getter returns; when the getter returns null nothing
        /// is sent.
        /// </summary>
        public void ClearCatalogforCatalogEntryForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            Catalog association_Catalog_retval =  GetCatalogforCatalogEntryForCreatableCatalogItemById(creatableCatalogItemId,  nsName, token, useHttps);          
            if(association_Catalog_retval != null)
            {
            // The one catalog found is wrapped in a one-element GUID array for BreakAssociation.
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] {association_Catalog_retval.Id});
            }
        } // method ClearCatalogforCatalogEntryForCreatableCatalogItemById
        
        
        /// <summary>
        /// Forwards both Ids; a null item or catalog throws NullReferenceException.
        /// </summary>
        public void SetCatalogforCatalogEntryForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, Catalog catalogforCatalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetCatalogforCatalogEntryForCreatableCatalogItemById(creatableCatalogItem.Id, catalogforCatalogEntry.Id,  nsName, token, useHttps);
        } // method SetCatalogforCatalogEntryForCreatableCatalogItem
        
        /// <summary>
        /// Makes childId the item's catalog by clearing the current one and then forming the new
        /// link; the same clear-then-form order and the same partial failure apply as for the
        /// package policy above.
        /// </summary>
        public void SetCatalogforCatalogEntryForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first keeps the getter's single-valued view correct, since it returns only
            // the first linked catalog.
            this.ClearCatalogforCatalogEntryForCreatableCatalogItemById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForCreatableCatalogItem"), parentId, new global::System.Guid[] {childId});
        } // method SetCatalogforCatalogEntryForCreatableCatalogItemById
        
        

        /// <summary>
        /// Loads the credentials with the given ids. fetchDataWith is passed through to say which
        /// credential data classes to load, and the helper's result is cast to Credential[], which
        /// throws InvalidCastException if the helper returns an array of another element type.
        /// </summary>
        public global::LorveTra.Credential[] GetCredentialByIds(global::System.Guid[] ids, CredentialDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Credential[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.Credential), nsName, token, useHttps);
        } // method GetCredentialByIds
        
        /// <summary>
        /// Loads every Credential resource the service returns for the type, with the data classes
        /// named in fetchDataWith, using the same cast as the by-id lookup.
        /// </summary>
        public global::LorveTra.Credential[] GetAllCredentials(CredentialDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Credential[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.Credential), fetchDataWith, nsName, token, useHttps);            
        } // method GetAllCredentials
        
        /// <summary>
        /// Saves a credential, creating it on the service first when it has no id yet. It then
        /// turns the object into ResourceData, sends it with SaveResource, clears the object's
        /// dirty flags, and returns the saved resource GUID. The credential passed in is changed in
        /// place: it gains the new id and audit fields on create and loses its dirty marks on
        /// success.
        /// </summary>
        public global::System.Guid SaveCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
                
            // Guid.Empty marks a credential that has never been created, so only that case goes
            // through CreateResource.
            if (credential.Id.Equals(Guid.Empty))
            {
                // Creation sends only Name and Description; the credential's other attributes
                // reach the service through the SaveResource call below.
                Credential createdCredential = (Credential)ServiceHelper.CreateResource(credential.Name, credential.Description, typeof(LorveTra.Credential), nsName, token, useHttps);
                // The server-assigned id is written through SetProtectedInfo under the "_id" key
                // rather than a property setter; copying it and the owner and audit fields before
                // the conversion means the ResourceData built next is made from a credential that
                // has its assigned id.
                credential.SetProtectedInfo("_id", createdCredential.Id);
                credential.OwnerNSGUID = createdCredential.OwnerNSGUID;
                credential.CreateDate = createdCredential.CreateDate;
                credential.CreatedBy = createdCredential.CreatedBy;
            }
                
            // Built only after the create step, so that for a new credential the conversion works
            // from the object that now holds its assigned id.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(credential);

            // ClassData is set to an array made from an empty ArrayList, so the saved ResourceData
            // carries no data-class entries.
            ArrayList classData = new ArrayList();
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
                        

            // Any failure while saving is rethrown as a plain Exception whose message names the
            // type and the credential id, with the original kept as InnerException. For a new
            // credential the create step has already run, so the created resource remains even if
            // this save fails.
            try
            {
                model.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Credential", credential.Id), e);
            }
                
            // Reached only when SaveResource did not throw, so on failure the changed attributes
            // stay marked dirty and can be saved again.
            credential.ClearDirtyAttributes();
                
            // Returns the GUID held in the ResourceData that was sent, not credential.Id read
            // again.
            return resourceData.ResourceGUID;
        } // method SaveCredential
        
        /// <summary>
        /// Forwards the credential's Id; a null credential throws NullReferenceException.
        /// </summary>
        public void DeleteCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteCredentialById(credential.Id,  nsName, token, useHttps);
        } // method DeleteCredential
        
        /// <summary>
        /// Deletes the credential with one DeleteResource call on its id. The method does not clear
        /// any associations before deleting.
        /// </summary>
        public void DeleteCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(credentialId);
        } // method DeleteCredentialById
        
        /// <summary>
        /// Forwards the credential's Id to the ById lookup.
        /// </summary>
        public global::LorveTra.AuthenticationServer[] GetAuthenticationServerForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAuthenticationServerForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetAuthenticationServerForCredential
        
        /// <summary>
        /// Multi-valued lookup: returns the helper's array cast to AuthenticationServer[] as it
        /// comes back, without turning an empty result into null.
        /// </summary>
        public global::LorveTra.AuthenticationServer[] GetAuthenticationServerForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (AuthenticationServer[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "AuthenticationServerForCredential", typeof(LorveTra.Credential), typeof(LorveTra.AuthenticationServer), nsName, token, useHttps);
        } // method GetAuthenticationServerForCredentialById
        
        public void ClearAuthenticationServerForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearAuthenticationServerForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearAuthenticationServerForCredential
        
        /// <summary>
        /// Removes every authentication-server link of the credential by reading the current
        /// servers and breaking all of them in one call; with none linked, nothing is sent.
        /// </summary>
        public void ClearAuthenticationServerForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            AuthenticationServer[] association_AuthenticationServer_retval =  GetAuthenticationServerForCredentialById(credentialId,  nsName, token, useHttps);          
            // Checks both null and an empty array, so either result from the lookup means there is
            // nothing to break.
            if((association_AuthenticationServer_retval != null) && (association_AuthenticationServer_retval.Length > 0))
            {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForCredential"), credentialId, ServiceHelper.BuildGuidsFromResources((AuthenticationServer[])association_AuthenticationServer_retval));
            }
        } // method ClearAuthenticationServerForCredentialById
        

        /// <summary>
        /// Converts the servers to GUIDs and unlinks only those from the credential.
        /// </summary>
        public void RemoveAuthenticationServerForCredential(AuthenticationServer[] authenticationServer, Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveAuthenticationServerForCredentialById(ServiceHelper.BuildGuidsFromResources(authenticationServer), credential.Id,  nsName, token, useHttps);
        } // method RemoveAuthenticationServerForCredential
        
        /// <summary>
        /// Breaks links only to the given server ids; links to other servers stay in place.
        /// </summary>
        public void RemoveAuthenticationServerForCredentialById(global::System.Guid[] authenticationServerIds, global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // An empty or null id list results in no BreakAssociation call.
            if((authenticationServerIds != null) && (authenticationServerIds.Length > 0))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForCredential"), credentialId, authenticationServerIds);
            }
        } // method RemoveAuthenticationServerForCredentialById

        /// <summary>
        /// Forwards both Ids; a null credential or server throws NullReferenceException.
        /// </summary>
        public void SetAuthenticationServerForCredential(Credential credential, AuthenticationServer authenticationServer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetAuthenticationServerForCredentialById(credential.Id, authenticationServer.Id,  nsName, token, useHttps);
        } // method SetAuthenticationServerForCredential
        
        /// <summary>
        /// Although this association can hold many servers, Set leaves exactly one. It clears all
        /// current links first, so a credential linked to servers S1 and S2 that is set to S3 ends
        /// with S3 only.
        /// </summary>
        public void SetAuthenticationServerForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clear must run before FormAssociation or the new link would be read back and broken
            // along with the old ones.
            this.ClearAuthenticationServerForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetAuthenticationServerForCredentialById
        
        /// <summary>
        /// Forwards the credential's Id to the ById lookup.
        /// </summary>
        public global::LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetServiceDeskChangesAffectingResourceForCredential
        
        /// <summary>
        /// Returns every service desk change linked to the credential, cast from the helper's
        /// result to ServiceDeskChange[].
        /// </summary>
        public global::LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "ServiceDeskChangesAffectingResourceForCredential", typeof(LorveTra.Credential), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        } // method GetServiceDeskChangesAffectingResourceForCredentialById
        
        public void ClearServiceDeskChangesAffectingResourceForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearServiceDeskChangesAffectingResourceForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearServiceDeskChangesAffectingResourceForCredential
        
        /// <summary>
        /// Breaks every service desk change link of the credential in one request, after reading
        /// the current ones; it does nothing when none are found.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskChange[] association_ServiceDeskChange_retval =  GetServiceDeskChangesAffectingResourceForCredentialById(credentialId,  nsName, token, useHttps);          
            // A null or empty lookup result skips the BreakAssociation call entirely.
            if((association_ServiceDeskChange_retval != null) && (association_ServiceDeskChange_retval.Length > 0))
            {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCredential"), credentialId, ServiceHelper.BuildGuidsFromResources((ServiceDeskChange[])association_ServiceDeskChange_retval));
            }
        } // method ClearServiceDeskChangesAffectingResourceForCredentialById
        

        /// <summary>
        /// Converts the given changes to GUIDs and breaks only those links.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCredential(ServiceDeskChange[] serviceDeskChangesAffectingResource, Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), credential.Id,  nsName, token, useHttps);
        } // method RemoveServiceDeskChangesAffectingResourceForCredential
        
        /// <summary>
        /// Unlinks the listed changes without reading the current links first, so ids that are not
        /// linked are still sent to BreakAssociation.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCredentialById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // An empty or null id list sends nothing.
            if((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCredential"), credentialId, serviceDeskChangesAffectingResourceIds);
            }
        } // method RemoveServiceDeskChangesAffectingResourceForCredentialById

        /// <summary>
        /// Forwards both Ids to the ById variant.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCredential(Credential credential, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForCredentialById(credential.Id, serviceDeskChangesAffectingResource.Id,  nsName, token, useHttps);
        } // method SetServiceDeskChangesAffectingResourceForCredential
        
        /// <summary>
        /// Leaves the credential linked to exactly one service desk change: every existing link is
        /// cleared, then the new one is formed.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear reads the current links and breaks them before the new link exists, so the
            // new link is never among those broken.
            this.ClearServiceDeskChangesAffectingResourceForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetServiceDeskChangesAffectingResourceForCredentialById
        
        public global::LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById lookup.
            return this.GetServiceDeskProblemsForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetServiceDeskProblemsForCredential
        
        /// <summary>
        /// Returns all service desk problems linked to the credential, as ServiceDeskProblem[].
        /// </summary>
        public global::LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "ServiceDeskProblemsForCredential", typeof(LorveTra.Credential), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        } // method GetServiceDeskProblemsForCredentialById
        
        public void ClearServiceDeskProblemsForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearServiceDeskProblemsForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearServiceDeskProblemsForCredential
        
        /// <summary>
        /// Reads the credential's current problems and breaks all those links in one call; an empty
        /// or null result means no request.
        /// </summary>
        public void ClearServiceDeskProblemsForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskProblem[] association_ServiceDeskProblem_retval =  GetServiceDeskProblemsForCredentialById(credentialId,  nsName, token, useHttps);          
            // Checks both null and an empty array before building the GUID list.
            if((association_ServiceDeskProblem_retval != null) && (association_ServiceDeskProblem_retval.Length > 0))
            {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCredential"), credentialId, ServiceHelper.BuildGuidsFromResources((ServiceDeskProblem[])association_ServiceDeskProblem_retval));
            }
        } // method ClearServiceDeskProblemsForCredentialById
        

        /// <summary>
        /// Converts the given problems to GUIDs and unlinks only those.
        /// </summary>
        public void RemoveServiceDeskProblemsForCredential(ServiceDeskProblem[] serviceDeskProblems, Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), credential.Id,  nsName, token, useHttps);
        } // method RemoveServiceDeskProblemsForCredential
        
        /// <summary>
        /// Unlinks only the given problem ids; other problem links stay in place.
        /// </summary>
        public void RemoveServiceDeskProblemsForCredentialById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Nothing is sent for a null or empty list.
            if((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCredential"), credentialId, serviceDeskProblemsIds);
            }
        } // method RemoveServiceDeskProblemsForCredentialById

        /// <summary>
        /// Forwards both Ids; a null argument throws NullReferenceException.
        /// </summary>
        public void SetServiceDeskProblemsForCredential(Credential credential, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForCredentialById(credential.Id, serviceDeskProblems.Id,  nsName, token, useHttps);
        } // method SetServiceDeskProblemsForCredential
        
        /// <summary>
        /// Makes childId the credential's only linked problem, dropping any others first; if
        /// forming the link fails, the credential is left with none.
        /// </summary>
        public void SetServiceDeskProblemsForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first means the problems linked before this call are gone once the call
            // succeeds.
            this.ClearServiceDeskProblemsForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetServiceDeskProblemsForCredentialById
        
        public global::LorveTra.InventoryRule GetIsInstalledForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById lookup.
            return this.GetIsInstalledForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetIsInstalledForCredential
        
        /// <summary>
        /// Single-valued lookup of the IsInstalled rule: the first InventoryRule the helper
        /// returns, or null when it returns none.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsInstalledForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "IsInstalledForCredential", typeof(LorveTra.Credential), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // With two linked rules only the first is returned; with none the method returns null
            // rather than an empty array.
            if(result.Length > 0)
            {
                return result[0];
            }
            return null;
        } // method GetIsInstalledForCredentialById
        
        public void ClearIsInstalledForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearIsInstalledForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearIsInstalledForCredential
        
        /// <summary>
        /// Breaks only the rule returned by the single-valued getter, so one link at most is
        /// removed per call; nothing is sent when it returns null.
        /// </summary>
        public void ClearIsInstalledForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule association_InventoryRule_retval =  GetIsInstalledForCredentialById(credentialId,  nsName, token, useHttps);          
            // A null rule means nothing is linked, so no request is made.
            if(association_InventoryRule_retval != null)
            {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCredential"), credentialId, new global::System.Guid[] {association_InventoryRule_retval.Id});
            }
        } // method ClearIsInstalledForCredentialById
        
        
        /// <summary>
        /// Forwards both Ids to the ById variant.
        /// </summary>
        public void SetIsInstalledForCredential(Credential credential, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForCredentialById(credential.Id, isInstalled.Id,  nsName, token, useHttps);
        } // method SetIsInstalledForCredential
        
        /// <summary>
        /// Replaces the credential's IsInstalled rule: the current one is unlinked, then childId is
        /// linked.
        /// </summary>
        public void SetIsInstalledForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first keeps the association to one rule, which the getter's first-element
            // read expects.
            this.ClearIsInstalledForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetIsInstalledForCredentialById
        
        public global::LorveTra.InventoryRule GetIsApplicableForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById lookup.
            return this.GetIsApplicableForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetIsApplicableForCredential
        
        /// <summary>
        /// Returns the first IsApplicable rule linked to the credential, or null when none is
        /// linked.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsApplicableForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "IsApplicableForCredential", typeof(LorveTra.Credential), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // An empty result falls through to null; any result after the first is ignored.
            if(result.Length > 0)
            {
                return result[0];
            }
            return null;
        } // method GetIsApplicableForCredentialById
        
        public void ClearIsApplicableForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearIsApplicableForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearIsApplicableForCredential
        
        /// <summary>
        /// Unlinks the single IsApplicable rule the getter finds; with none linked, nothing is
        /// sent.
        /// </summary>
        public void ClearIsApplicableForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule association_InventoryRule_retval =  GetIsApplicableForCredentialById(credentialId,  nsName, token, useHttps);          
            if(association_InventoryRule_retval != null)
            {
            // The rule's Id is wrapped in a one-element array because BreakAssociation takes a
            // GUID list.
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCredential"), credentialId, new global::System.Guid[] {association_InventoryRule_retval.Id});
            }
        } // method ClearIsApplicableForCredentialById
        
        
        /// <summary>
        /// Forwards both Ids; a null credential or rule throws NullReferenceException.
        /// </summary>
        public void SetIsApplicableForCredential(Credential credential, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForCredentialById(credential.Id, isApplicable.Id,  nsName, token, useHttps);
        } // method SetIsApplicableForCredential
        
        /// <summary>
        /// Sets childId as the credential's IsApplicable rule by clearing the current one and then
        /// forming the link, in two separate service calls.
        /// </summary>
        public void SetIsApplicableForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear must precede FormAssociation so the old rule is gone before the new one is
            // linked.
            this.ClearIsApplicableForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetIsApplicableForCredentialById
        
        public global::LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById lookup.
            return this.GetServiceDeskIncidentsForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetServiceDeskIncidentsForCredential
        
        /// <summary>
        /// Returns all service desk incidents linked to the credential, as ServiceDeskIncident[].
        /// </summary>
        public global::LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(credentialId, "ServiceDeskIncidentsForCredential", typeof(LorveTra.Credential), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        } // method GetServiceDeskIncidentsForCredentialById
        
        public void ClearServiceDeskIncidentsForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the credential's Id to the ById clear.
            this.ClearServiceDeskIncidentsForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method ClearServiceDeskIncidentsForCredential
        
        /// <summary>
        /// Breaks every incident link of the credential after reading them; if the lookup gives
        /// null or an empty array, no request is made.
        /// </summary>
        public void ClearServiceDeskIncidentsForCredentialById(global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService =  ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskIncident[] association_ServiceDeskIncident_retval =  GetServiceDeskIncidentsForCredentialById(credentialId,  nsName, token, useHttps);          
            // Guards both null and empty before the incidents are turned into GUIDs.
            if((association_ServiceDeskIncident_retval != null) && (association_ServiceDeskIncident_retval.Length > 0))
            {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCredential"), credentialId, ServiceHelper.BuildGuidsFromResources((ServiceDeskIncident[])association_ServiceDeskIncident_retval));
            }
        } // method ClearServiceDeskIncidentsForCredentialById
        

        /// <summary>
        /// Converts the given incidents to GUIDs and unlinks only those.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCredential(ServiceDeskIncident[] serviceDeskIncidents, Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), credential.Id,  nsName, token, useHttps);
        } // method RemoveServiceDeskIncidentsForCredential
        
        /// <summary>
        /// Unlinks only the given incident ids; other incident links stay in place.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCredentialById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid credentialId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty list sends nothing.
            if((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCredential"), credentialId, serviceDeskIncidentsIds);
            }
        } // method RemoveServiceDeskIncidentsForCredentialById

        /// <summary>
        /// Forwards both Ids to the ById variant.
        /// </summary>
        public void SetServiceDeskIncidentsForCredential(Credential credential, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForCredentialById(credential.Id, serviceDeskIncidents.Id,  nsName, token, useHttps);
        } // method SetServiceDeskIncidentsForCredential
        
        /// <summary>
        /// Leaves exactly one incident linked: all current incident links are broken, then childId
        /// is linked, so a credential with incidents I1 and I2 set to I3 ends with I3 only.
        /// </summary>
        public void SetServiceDeskIncidentsForCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clear runs first so the new link is not among the ones it reads back and breaks.
            this.ClearServiceDeskIncidentsForCredentialById(parentId,  nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCredential"), parentId, new global::System.Guid[] {childId});
        } // method SetServiceDeskIncidentsForCredentialById
        
        /// <summary>
        /// Forwards the credential's Id to the ById lookup for its IsUpgradable rule; a null
        /// credential throws NullReferenceException.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsUpgradableForCredential(Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForCredentialById(credential.Id,  nsName, token, useHttps);
        } // method GetIsUpgradableForCredential
    }
}
