/*
 * Wraps a resource-model web service so callers can read and change named links between resources,
 * and can load, save and delete InternalCredential resources. Each call passes nsName, token and
 * useHttps to ServiceHelper.GetService, which hands back the service proxy; the class keeps no
 * state of its own between calls. Methods that take whole objects only pull out their Id and pass
 * it to the matching ById method, where the work is done. Each relationship is named by a string;
 * EnumHelper.GetGuidForEnum turns that name into the GUID used for writes, and
 * ServiceHelper.GetAssociatedResourcesForParent uses the same name for reads. A Set call first
 * clears the relationship and then forms a single new link, so the order Clear then Form is what
 * makes Set replace rather than add.
 */
using System;

namespace LorveTra
{
    public partial class ResourceService
    {
		/// <summary>
		/// Breaks links only to the given incident ids and leaves any other incidents linked to the
		/// installation file in place. A null or empty array makes no service call beyond getting
		/// the proxy.
		/// </summary>
		public void RemoveServiceDeskIncidentsForInstallShieldEXEInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid installShieldEXEInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// The first argument picks the relationship by GUID, the second is the parent, and
				// the third lists the children whose links are broken.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInstallShieldEXEInstallationFile" ), installShieldEXEInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// Only the Id of each object is used, so both arguments must be non-null; nothing else on
		/// them is read or saved.
		/// </summary>
		public void SetServiceDeskIncidentsForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the relationship with one link, parentId to childId. The Clear call runs first
		/// and does its own read and proxy fetch, so one Set call makes several service round
		/// trips.
		/// </summary>
		public void SetServiceDeskIncidentsForInstallShieldEXEInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so the Form below leaves exactly one incident linked. If the Form
			// call then fails, the old links are already broken and are not restored.
			ClearServiceDeskIncidentsForInstallShieldEXEInstallationFileById(parentId, nsName, token, useHttps);
			// The child is wrapped in a one-element array because FormAssociation takes a list of
			// children.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInstallShieldEXEInstallationFile" ), parentId, new Guid[]{childId});
		}
		public InventoryRule GetIsUpgradableForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{                                                                                                                                                                                                                 
			return GetIsUpgradableForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Treats the relationship as single-valued: if the service returns several linked rules,
		/// only the first is returned; if it returns none, the result is null.
		/// </summary>
		public InventoryRule GetIsUpgradableForInstallShieldEXEInstallationFileById(Guid installShieldEXEInstallationFileId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType resolves the parent and child types from their namespace-qualified
			// names, so renaming either class or the namespace makes these lookups return null.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(installShieldEXEInstallationFileId, "IsUpgradableForInstallShieldEXEInstallationFile", Type.GetType("LorveTra.InstallShieldEXEInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// For example, two linked rules give a Length of 2 and the rule at index 0 comes back;
			// the rule at index 1 is ignored here.
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}	
		}
		
		
				
		            
		public  void ClearIsUpgradableForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearIsUpgradableForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the single linked rule and breaks only that link. If nothing is linked, no write
		/// is sent.
		/// </summary>
		public  void ClearIsUpgradableForInstallShieldEXEInstallationFileById(Guid installShieldEXEInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Because the getter returns only the first result, any further rules that are still
			// linked stay in place after this Clear.
			InventoryRule IsUpgradable = GetIsUpgradableForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFileId, nsName, token, useHttps);
			if(IsUpgradable != null)
			{
				// The found rule's Id is wrapped in a one-element array to match the list form
				// that BreakAssociation expects.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInstallShieldEXEInstallationFile"), installShieldEXEInstallationFileId, new Guid[]{IsUpgradable.Id});
			}
		}
		
		public void SetIsUpgradableForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same Clear then Form order as the other Set methods, so after a successful call the file
		/// has this one upgrade rule.
		/// </summary>
		public void SetIsUpgradableForInstallShieldEXEInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Without this Clear, FormAssociation would add a second rule, and the single-valued
			// getter would then return whichever rule the service lists first.
			ClearIsUpgradableForInstallShieldEXEInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInstallShieldEXEInstallationFile"), parentId, new Guid[]{childId});
		}

				
		
		public InventoryRule[] GetDefaultPackagePolicyForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{                                                                                                                                                                                                                         
			return GetDefaultPackagePolicyForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Unlike the single-valued getters, this returns the whole array the service gives back,
		/// with no trimming.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForInstallShieldEXEInstallationFileById(Guid installShieldEXEInstallationFileId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(installShieldEXEInstallationFileId, "DefaultPackagePolicyForInstallShieldEXEInstallationFile", Type.GetType("LorveTra.InstallShieldEXEInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		
				
		            
		public  void ClearDefaultPackagePolicyForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearDefaultPackagePolicyForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every link in this relationship in one BreakAssociation call, using the ids of
		/// all rules currently linked.
		/// </summary>
		public  void ClearDefaultPackagePolicyForInstallShieldEXEInstallationFileById(Guid installShieldEXEInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFileId, nsName, token, useHttps);
			// The null and empty checks skip the write when nothing is linked, so clearing an
			// already empty relationship is a read only.
			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				// BuildGuidsFromResources turns the rule objects into their Guid ids, which is the
				// form BreakAssociation takes.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInstallShieldEXEInstallationFile"), installShieldEXEInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}
		
		/// <summary>
		/// Converts the given rules to ids before the ById call. That conversion happens before any
		/// null check, so what a null array does here depends on BuildGuidsFromResources.
		/// </summary>
		public void RemoveDefaultPackagePolicyForInstallShieldEXEInstallationFile(InventoryRule[] defaultPackagePolicy, InstallShieldEXEInstallationFile installShieldEXEInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForInstallShieldEXEInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), installShieldEXEInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes only the listed policy links, unlike Clear, which removes all of them.
		/// </summary>
		public void RemoveDefaultPackagePolicyForInstallShieldEXEInstallationFileById(Guid[] defaultPackagePolicyIds, Guid installShieldEXEInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInstallShieldEXEInstallationFile" ), installShieldEXEInstallationFileId, defaultPackagePolicyIds);
			}
		}
		
		public void SetDefaultPackagePolicyForInstallShieldEXEInstallationFile(InstallShieldEXEInstallationFile installShieldEXEInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForInstallShieldEXEInstallationFileById(installShieldEXEInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Even though this relationship is read as an array, Set clears all existing policies and
		/// links just one. To unlink some policies and keep the rest, use Remove.
		/// </summary>
		public void SetDefaultPackagePolicyForInstallShieldEXEInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs before Form, so a failure in Form leaves the file with no default
			// policies linked.
			ClearDefaultPackagePolicyForInstallShieldEXEInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInstallShieldEXEInstallationFile" ), parentId, new Guid[]{childId});
		}
        /// <summary>
        /// fetchDataWith is passed through to ServiceHelper and chooses which data classes are
        /// loaded with each credential.
        /// </summary>
        public InternalCredential[] GetInternalCredentialByIds(Guid[] ids, InternalCredentialDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InternalCredential[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.InternalCredential"), nsName, token, useHttps);
        }
        /// <summary>
        /// Loads every InternalCredential the service returns for the type, with the same
        /// fetchDataWith choice as the by-id lookup.
        /// </summary>
        public InternalCredential[] GetAllInternalCredentials(InternalCredentialDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InternalCredential[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.InternalCredential"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Saves a credential in up to two steps: a resource with an empty Id is created first to
        /// get an Id, then its data is written with SaveResource. Returns the ResourceGUID of the
        /// data that was sent.
        /// </summary>
        public Guid SaveInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
                            
            
            bool newResource = false;
            // An empty Id marks a credential that does not yet exist on the server. For example, a
            // new InternalCredential with Id Guid.Empty takes this branch, and one loaded from the
            // service skips it.
            if (internalCredential.Id.Equals(Guid.Empty))
            {
                newResource = true;
                // CreateResource makes the resource from only its name and description; the rest
                // of the data is written by the SaveResource call below.
                InternalCredential newInternalCredential = (InternalCredential)ServiceHelper.CreateResource(internalCredential.Name, internalCredential.Description, Type.GetType("LorveTra.InternalCredential"), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo under the "_id" key, so the same
                // object carries the server's Id from here on and later saves take the update
                // path.
                internalCredential.SetProtectedInfo("_id", newInternalCredential.Id); //set the new id
                //set additional properties
                internalCredential.OwnerNSGUID = newInternalCredential.OwnerNSGUID;
                internalCredential.CreateDate = newInternalCredential.CreateDate;
                internalCredential.CreatedBy = newInternalCredential.CreatedBy;
            }


            //Save
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(internalCredential);
            // Collects the data classes to send; only those added here are written by
            // SaveResource.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            // Holds one data class at a time while it is built before being added to the list.
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData;
            // Holds the details object taken from the credential for the block below.
            InternalCredentialDetails internalCredentialDetails;
            // A null InternalCredentialDetails adds no data class, so the save sends only the
            // resource's own fields.
            if(internalCredential.InternalCredentialDetails != null)
            {
                // Details are sent for a new resource even if not marked dirty, and for an
                // existing one only when IsDirty reports a change. For example, an existing
                // credential with unchanged details sends an empty ClassData array.
                if(newResource || internalCredential.IsDirty("InternalCredentialDetails"))
                {
                    internalCredentialDetails = internalCredential.InternalCredentialDetails;
                    classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    // The class name string and the GUID from GetGuidForEnum both identify the
                    // details data class to the service.
                    classData.DataClassName = "InternalCredentialDetails";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalCredentialDetails");                    
                    // The details are sent as one row, the object's MyDataRow.
                    classData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {internalCredentialDetails.MyDataRow };
                    dataClasses.Add(classData);
                }                    
            }
                        
            // ToArray with the element type turns the untyped ArrayList into the typed
            // DataClassData array that ClassData needs.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            // Any failure from SaveResource is rethrown as a new Exception with the type name and
            // the credential's Id in the message, and the first error kept as the inner exception.
            try
            {
                resourceModelService.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                throw new Exception (string.Format("Error saving resource: {0} - {1}", "InternalCredential", internalCredential.Id), e);
            }
            // Dirty flags are cleared only after a successful save; if SaveResource throws, this
            // line is not reached and the flags stay set for a retry.
            internalCredential.ClearDirtyAttributes();

            // The returned id comes from the data built from the credential, so for a new one it
            // is the Id set by SetProtectedInfo above.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Uses only the Id of the credential; the object itself is not changed.
        /// </summary>
        public  void DeleteInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Calls DeleteResource directly, with no step here that clears the credential's
        /// relationships first.
        /// </summary>
        public void DeleteInternalCredentialById(Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(internalCredentialId);
        }
                
		        	
		public AuthenticationServer[] GetAuthenticationServerForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			return GetAuthenticationServerForInternalCredentialById(internalCredential.Id, nsName, token, useHttps); 
		}
		
		/// <summary>
		/// Returns every authentication server linked to the credential as the service gives them
		/// back.
		/// </summary>
		public AuthenticationServer[] GetAuthenticationServerForInternalCredentialById(Guid internalCredentialId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (AuthenticationServer[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "AuthenticationServerForInternalCredential", Type.GetType("LorveTra.InternalCredential"), Type.GetType("LorveTra.AuthenticationServer"), nsName, token, useHttps);
		}
		              
		public  void ClearAuthenticationServerForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearAuthenticationServerForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked servers, then breaks all of those links in a single call; an empty
		/// result sends no write.
		/// </summary>
		public  void ClearAuthenticationServerForInternalCredentialById(Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			AuthenticationServer[] authenticationServerForInternalCredential = GetAuthenticationServerForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if(authenticationServerForInternalCredential != null && authenticationServerForInternalCredential.Length > 0)
			{
				// The ids come from the servers just read, so links formed between that read and
				// this call are not broken.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForInternalCredential"), internalCredentialId, ServiceHelper.BuildGuidsFromResources(authenticationServerForInternalCredential));
			}
		}
		
		/// <summary>
		/// Converts the servers to ids and removes only those links, keeping any others.
		/// </summary>
		public void RemoveAuthenticationServerForInternalCredential(AuthenticationServer[] authenticationServer, InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveAuthenticationServerForInternalCredentialById(ServiceHelper.BuildGuidsFromResources(authenticationServer), internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty id array makes this a no-op apart from getting the proxy.
		/// </summary>
		public void RemoveAuthenticationServerForInternalCredentialById(Guid[] authenticationServerIds, Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(authenticationServerIds != null && authenticationServerIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForInternalCredential" ), internalCredentialId, authenticationServerIds);
			}
		}
		
		public void SetAuthenticationServerForInternalCredential(InternalCredential internalCredential, AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetAuthenticationServerForInternalCredentialById(internalCredential.Id, authenticationServer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears every linked server, then links the one given, so afterwards the credential has
		/// exactly that server.
		/// </summary>
		public void SetAuthenticationServerForInternalCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// If this Clear succeeds and the Form below fails, the credential is left with no
			// servers linked.
			ClearAuthenticationServerForInternalCredentialById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForInternalCredential" ), parentId, new Guid[]{childId});
		}

			

		public PasswordPolicy GetPasswordPolicyForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{                                                                                                                                                                                                                 
			return GetPasswordPolicyForInternalCredentialById(internalCredential.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Single-valued read: the first linked password policy, or null when none is linked.
		/// </summary>
		public PasswordPolicy GetPasswordPolicyForInternalCredentialById(Guid internalCredentialId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			PasswordPolicy[] associatedResources = (PasswordPolicy[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "PasswordPolicyForInternalCredential", Type.GetType("LorveTra.InternalCredential"), Type.GetType("LorveTra.PasswordPolicy"), nsName, token, useHttps);
			// With three policies linked, index 0 is returned and the other two are not seen by
			// callers of this method.
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}	
		}
		
		
				
		            
		public  void ClearPasswordPolicyForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearPasswordPolicyForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the policy that the getter returns, so it relies on there being at most one
		/// link.
		/// </summary>
		public  void ClearPasswordPolicyForInternalCredentialById(Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			PasswordPolicy PasswordPolicy = GetPasswordPolicyForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if(PasswordPolicy != null)
			{
				// Wraps the one policy Id in an array to match the list form BreakAssociation
				// expects.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("PasswordPolicyForInternalCredential"), internalCredentialId, new Guid[]{PasswordPolicy.Id});
			}
		}

		public void SetPasswordPolicyForInternalCredential(InternalCredential internalCredential, PasswordPolicy passwordPolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetPasswordPolicyForInternalCredentialById(internalCredential.Id, passwordPolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear then Form, so after a successful call the credential has one policy, the given
		/// child.
		/// </summary>
		public void SetPasswordPolicyForInternalCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so the single-valued getter afterwards finds only the new policy.
			ClearPasswordPolicyForInternalCredentialById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("PasswordPolicyForInternalCredential"), parentId, new Guid[]{childId});
		}

				
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			return GetServiceDeskChangesAffectingResourceForInternalCredentialById(internalCredential.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Returns all service desk changes linked to the credential through this relationship
		/// name.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInternalCredentialById(Guid internalCredentialId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "ServiceDeskChangesAffectingResourceForInternalCredential", Type.GetType("LorveTra.InternalCredential"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		
				
		            
		public  void ClearServiceDeskChangesAffectingResourceForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearServiceDeskChangesAffectingResourceForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked changes, then breaks them in one call; no write is sent when the list
		/// is null or empty.
		/// </summary>
		public  void ClearServiceDeskChangesAffectingResourceForInternalCredentialById(Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInternalCredential"), internalCredentialId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}
		
		public void RemoveServiceDeskChangesAffectingResourceForInternalCredential(ServiceDeskChange[] serviceDeskChangesAffectingResource, InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForInternalCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes only the listed change ids; other linked changes are kept.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForInternalCredentialById(Guid[] serviceDeskChangesAffectingResourceIds, Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInternalCredential" ), internalCredentialId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		public void SetServiceDeskChangesAffectingResourceForInternalCredential(InternalCredential internalCredential, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForInternalCredentialById(internalCredential.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces all linked changes with the single given change, through the same Clear then
		/// Form order.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForInternalCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForInternalCredentialById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInternalCredential" ), parentId, new Guid[]{childId});
		}
		
				
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			return GetServiceDeskProblemsForInternalCredentialById(internalCredential.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Returns every linked service desk problem as an array.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForInternalCredentialById(Guid internalCredentialId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "ServiceDeskProblemsForInternalCredential", Type.GetType("LorveTra.InternalCredential"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		
				
		            
		public  void ClearServiceDeskProblemsForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearServiceDeskProblemsForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked problems and breaks every link in one call, skipping the write when
		/// none are found.
		/// </summary>
		public  void ClearServiceDeskProblemsForInternalCredentialById(Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInternalCredential"), internalCredentialId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		
		public void RemoveServiceDeskProblemsForInternalCredential(ServiceDeskProblem[] serviceDeskProblems, InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForInternalCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),internalCredential.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks only the given problem ids; a null or empty array sends nothing.
		/// </summary>
		public void RemoveServiceDeskProblemsForInternalCredentialById(Guid[] serviceDeskProblemsIds, Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInternalCredential" ), internalCredentialId, serviceDeskProblemsIds);
			}
		}
		
		public void SetServiceDeskProblemsForInternalCredential(InternalCredential internalCredential, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForInternalCredentialById(internalCredential.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears all linked problems and then links just the one given, so Set replaces rather
		/// than adds.
		/// </summary>
		public void SetServiceDeskProblemsForInternalCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForInternalCredentialById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInternalCredential" ), parentId, new Guid[]{childId});
		}
		

		/// <summary>
		/// Delegates to the by-id version using only the credential's Id.
		/// </summary>
		public InventoryRule GetIsInstalledForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{                                                                                                                                                                                                                 
			return GetIsInstalledForInternalCredentialById(internalCredential.Id, nsName, token, useHttps); 
		}

		/// <summary>
		/// Single-valued read of an inventory rule: the first one returned, or null when the
		/// service returns none.
		/// </summary>
		public InventoryRule GetIsInstalledForInternalCredentialById(Guid internalCredentialId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "IsInstalledForInternalCredential", Type.GetType("LorveTra.InternalCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			else
			{
				return null;
			}	
		}
		
		
				
		            
		/// <summary>
		/// Passes only the credential's Id to the by-id Clear, which does the read and the
		/// unlinking.
		/// </summary>
		public  void ClearIsInstalledForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ClearIsInstalledForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
						
	}
}
