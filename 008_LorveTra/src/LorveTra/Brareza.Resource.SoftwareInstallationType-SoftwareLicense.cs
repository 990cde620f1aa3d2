using System;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Services;
using NS=Alvovio.Workflow.Core;

namespace LorveTra
{
	public partial class ResourceService {

        #region Begin ServiceDeskIncidents for resource type SoftwareInstallationType accessors and modifiers

        /// <summary>
        /// Returns an array of ServiceDeskIncident objects that are contained in the CoreData association ServiceDeskIncidentsForSoftwareInstallationType 
        /// to the specified SoftwareInstallationType object
        /// </summary>
        /// <returns>An array of ServiceDeskIncident objects associated to SoftwareInstallationType.ServiceDeskIncidents</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The CoreData association is looked up by name; the cast assumes the helper returns
            // an array of the requested child type.
            return ((ServiceDeskIncident[]) (ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "ServiceDeskIncidentsForSoftwareInstallationType", Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Removes all ServiceDeskIncident objects that are related to the specified SoftwareInstallationType object
        /// through the CoreData association ServiceDeskIncidentsForSoftwareInstallationType.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all ServiceDeskIncident objects that are related to the specified SoftwareInstallationType object
        /// through the CoreData association ServiceDeskIncidentsForSoftwareInstallationType.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service proxy is obtained before the lookup, so connection setup happens even
            // when nothing is associated.
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);

            // Uses a formal CoreData association to remove any associated ServiceDeskIncident objects
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
            // Skips the server call when nothing is associated, so clearing an empty association
            // is a no-op.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                // Breaks exactly the links read just before; a link added between the read and
                // this call stays.
                rmws.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationType"), softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }

        /// <summary>
        /// Removes only the given incidents from the association, unlike Clear which removes all.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareInstallationType(ServiceDeskIncident[] serviceDeskIncidents, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForSoftwareInstallationTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Null or empty Id arrays are ignored without contacting BreakAssociation.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareInstallationTypeById(Guid[] serviceDeskIncidentsIds, Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses a formal CoreData association to remove any associated ServiceDeskIncident objects
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                rmws.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationType"), softwareInstallationTypeId, serviceDeskIncidentsIds);
            }
        }
  
        /// <summary>
        /// Removes all existing ServiceDeskIncident objects that are related to the specified SoftwareInstallationType object and sets an association with the
        /// specified ServiceDeskIncident object. The association is made through the CoreData
        /// association ServiceDeskIncidentsForSoftwareInstallationType.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForSoftwareInstallationTypeById(softwareInstallationType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set replaces rather than adds: after this call the incident given is the only one linked
        /// to the parent.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareInstallationTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Removes all existing ServiceDeskIncident objects associated with this SoftwareInstallationType
            // in the ServiceDeskIncidentsForSoftwareInstallationType association.
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come first; forming first would let the clear break the new link as
            // well.
            ClearServiceDeskIncidentsForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
                    
            // Sets a new association between the specified SoftwareInstallationType and ServiceDeskIncident object
            rmws.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationType"), parentId, new Guid[]{childId});
        }

        #endregion
        #region Begin IsUpgradable for resource type SoftwareInstallationType accessors and modifiers


        /// <summary>
        /// Returns an InventoryRule object that is contained in the CoreData association IsUpgradableForSoftwareInstallationType to the
        /// SoftwareInstallationType specified.
        /// </summary>
        /// <returns>An InventoryRule object that contains the IsUpgradable Rule associated to SoftwareInstallationType.IsUpgradable</returns>
        public InventoryRule GetIsUpgradableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an InventoryRule object that is contained in the CoreData association IsUpgradableForSoftwareInstallationType to the
        /// SoftwareInstallationType specified.
        /// </summary>
        /// <returns>An InventoryRule object that contains the IsUpgradable Rule associated to SoftwareInstallationType.IsUpgradable</returns>
        public InventoryRule GetIsUpgradableForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association may return several rules; only the first is used as the single
            // IsUpgradable rule.
            InventoryRule[] inventoryRules = (InventoryRule[]) (ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsUpgradableForSoftwareInstallationType", Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps));

            // No null check on the array, so this relies on the helper returning an empty array
            // rather than null.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }

            // Null means no rule is linked; callers such as the Clear method rely on it.
            return null;
        }

        /// <summary>
        /// Removes the InventoryRule object that is associated to this SoftwareInstallationType object
        /// through the CoreData association IsUpgradableForSoftwareInstallationType.
        /// </summary>
        public void ClearIsUpgradableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the InventoryRule object that is associated to this SoftwareInstallationType object
        /// through the CoreData association IsUpgradableForSoftwareInstallationType.
        /// </summary>
        public void ClearIsUpgradableForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);

            // Uses a formal CoreData association to remove any associated InventoryRule object
            InventoryRule isUpgradable = GetIsUpgradableForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
            // Only the first linked rule is broken; any further rules in the association stay
            // linked.
            if(isUpgradable != null)
            {
                rmws.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationType"), softwareInstallationTypeId, new Guid[]{isUpgradable.Id} );
            }
        }

        /// <summary>
        /// Sets an association between this SoftwareInstallationType object and the specified InventoryRule object.
        /// The association is formed through the CoreData association IsUpgradableForSoftwareInstallationType.
        /// If the association already exists, it will update the existing association.
        /// If the association does not already exist, it will create a new association.
        /// </summary>
        public void SetIsUpgradableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForSoftwareInstallationTypeById(softwareInstallationType.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets an association between this SoftwareInstallationType object and the specified InventoryRule object.
        /// The association is formed through the CoreData association IsUpgradableForSoftwareInstallationType.
        /// If the association already exists, it will update the existing association.
        /// If the association does not already exist, it will create a new association.
        /// </summary>
        public void SetIsUpgradableForSoftwareInstallationTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Removes all existing IsUpgradable objects associated with this SoftwareInstallationType
            // in the IsUpgradableForSoftwareInstallationType association.
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear first so the association holds one rule; it only removes the rule Get returns.
            ClearIsUpgradableForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);

            // Sets a new association between the specified SoftwareInstallationType and IsUpgradable object
            rmws.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationType"), parentId, new Guid[]{childId} );
        }

        #endregion
        #region Begin DefaultPackagePolicy for resource type SoftwareInstallationType accessors and modifiers


        /// <summary>
        /// Returns an array of InventoryRule objects that are contained in the CoreData association DefaultPackagePolicyForSoftwareInstallationType 
        /// to the specified SoftwareInstallationType object
        /// </summary>
        /// <returns>An array of InventoryRule objects associated to SoftwareInstallationType.DefaultPackagePolicy</returns>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an array of InventoryRule objects that are contained in the CoreData association DefaultPackagePolicyForSoftwareInstallationType 
        /// to the specified SoftwareInstallationType object
        /// </summary>
        /// <returns>An array of InventoryRule objects associated to SoftwareInstallationType.DefaultPackagePolicy</returns>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike IsUpgradable, all linked rules are returned here.
            return ((InventoryRule[]) (ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "DefaultPackagePolicyForSoftwareInstallationType", Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Removes all InventoryRule objects that are related to the specified SoftwareInstallationType object
        /// through the CoreData association DefaultPackagePolicyForSoftwareInstallationType.
        /// </summary>
        public void ClearDefaultPackagePolicyForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all InventoryRule objects that are related to the specified SoftwareInstallationType object
        /// through the CoreData association DefaultPackagePolicyForSoftwareInstallationType.
        /// </summary>
        public void ClearDefaultPackagePolicyForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);

            // Uses a formal CoreData association to remove any associated InventoryRule objects
            InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
            // Skips the server call when nothing is associated.
            if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                rmws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationType"), softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
        }

        /// <summary>
        /// Removes only the given rules, leaving other linked rules in place.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwareInstallationType(InventoryRule[] defaultPackagePolicy, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForSoftwareInstallationTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Null or empty Id arrays are ignored.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwareInstallationTypeById(Guid[] defaultPackagePolicyIds, Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses a formal CoreData association to remove any associated InventoryRule objects
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                rmws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationType"), softwareInstallationTypeId, defaultPackagePolicyIds);
            }
        }
  
        /// <summary>
        /// Removes all existing InventoryRule objects that are related to the specified SoftwareInstallationType object and sets an association with the
        /// specified InventoryRule object. The association is made through the CoreData
        /// association DefaultPackagePolicyForSoftwareInstallationType.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForSoftwareInstallationTypeById(softwareInstallationType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces every linked rule with the single child given.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareInstallationTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Removes all existing InventoryRule objects associated with this SoftwareInstallationType
            // in the DefaultPackagePolicyForSoftwareInstallationType association.
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must precede forming, or the new link would be broken too.
            ClearDefaultPackagePolicyForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
                    
            // Sets a new association between the specified SoftwareInstallationType and InventoryRule object
            rmws.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationType"), parentId, new Guid[]{childId});
        }

        #endregion

		#region An interface for managing SoftwareLicense resources
		#region Begin SoftwareLicense resource level accessors
        
        
		/// <summary>
        /// Gets a list of SoftwareLicense objects that contain their respective id's found in the list of ids passed to this method. The DataClasses
		/// that will have their information loaded are passed in via an array of SoftwareLicenseDataClasses through the second parameter
        /// of this method. If none of the Id's exist, or if none of the DataClasses are
        /// passed in via the fetchDataWith parameter, an empty array will be returned.
        /// </summary>
		public SoftwareLicense[] GetSoftwareLicenseByIds(Guid[] ids, SoftwareLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Ids not found are left out of the result rather than raising an error, per the
            // summary above.
            return ((SoftwareLicense[]) (ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareLicense"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Gets a list of SoftwareLicense objects that are currently stored in the database.
		/// The DataClasses that will have their information loaded are passed in via an array of 
		/// SoftwareLicenseDataClasses through the second parameter
        /// of this method.  If none of the DataClasses are
        /// passed in via the fetchDataWith parameter, an empty array will be returned.
        /// Note: Calling this method may result in heavy network traffic due to the number of objects
        /// and amount of data that have the potential to be loaded.
        /// </summary>
		public SoftwareLicense[] GetAllSoftwareLicenses(SoftwareLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Loads every license with the chosen data classes in one call, which can be large.
            return ((SoftwareLicense[]) ( ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SoftwareLicense"), fetchDataWith, nsName, token, useHttps))); 
        }
		
		/// <summary>
		/// Creates the license on the server when it has no Id, then saves its selected data
		/// classes; returns the license Id.
		/// </summary>
		public Guid SaveSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;

            // An empty Id marks an unsaved license: the server record is created first so the
            // later data-class save and RemoveDataClassFromResource calls have a real Id to
            // target.
            if(softwareLicense.Id.Equals(Guid.Empty))
            {
                newResource = true;
                SoftwareLicense newResourceCreated = (SoftwareLicense)ServiceHelper.CreateResource(softwareLicense.Name, softwareLicense.Description, Type.GetType("LorveTra.SoftwareLicense"), nsName, token, useHttps);
                // Id has no public setter, so the server-assigned Id is written into the protected
                // field; without it the SaveResource call below would still carry Guid.Empty.
                softwareLicense.SetProtectedInfo("_id", newResourceCreated.Id); // Directly accessing protected field "_id."
                // Owner, creation date and creator come from the server record so the ResourceData
                // built below matches what the server created.
                softwareLicense.OwnerNSGUID = newResourceCreated.OwnerNSGUID;
                softwareLicense.CreateDate = newResourceCreated.CreateDate;
                softwareLicense.CreatedBy = newResourceCreated.CreatedBy;
            }

            // The ResourceData is built after the Id is assigned, so it carries the new Id for a
            // fresh license.
            NS.ResourceModelService7.ResourceData rd = ServiceHelper.CreateResourceDataFromResource(softwareLicense);
            // One list of data classes is sent in a single SaveResource call; the row list is
            // reused and cleared per multi-row class.
            ArrayList dataClassesToSave = new ArrayList();
            ArrayList dataClassRowsToSave = new ArrayList();
			if(softwareLicense.AssociatedDocuments != null)
			{
                // A new license sends every non-null data class; an existing one sends only
                // classes marked dirty, so unchanged ones are left untouched on the server. A null
                // property is never sent and never cleared.
                if(newResource || softwareLicense.IsDirty("AssociatedDocuments"))
                {
				    AssociatedDocuments[] data = softwareLicense.AssociatedDocuments;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "AssociatedDocuments";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
						
				    // Cleared here because the same row list is shared by every multi-row data
				    // class in this method.
				    dataClassRowsToSave.Clear();
				    foreach(AssociatedDocuments obj in data)
				    {
					    // Null entries are skipped, so an array of only nulls yields zero rows yet
					    // is not treated as empty by the Length check below.
					    if(obj != null)
					    {
						    dataClassRowsToSave.Add(obj.MyDataRow);
					    }
				    }
						
				    // In order to clear all rows of a Data Class the DataRow value needs to be set to null.
				    if(data.Length == 0)
				    {
					    // An empty array removes the whole data class on the server at once,
					    // before SaveResource runs; the class is still added below with no rows.
					    rmws.RemoveDataClassFromResource(softwareLicense.Id, dataClass.DataClassGUID);
				    }
				    else
				    {
					    dataClass.DataRows = (NS.ResourceModelService7.DataClassRowData[]) dataClassRowsToSave.ToArray(typeof(NS.ResourceModelService7.DataClassRowData));
				    }

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.AuthorizedClients != null)
			{
                if(newResource || softwareLicense.IsDirty("AuthorizedClients"))
                {
				    AuthorizedClients[] data = softwareLicense.AuthorizedClients;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "AuthorizedClients";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedClients");
						
				    // Shared row list from the previous class must be emptied before reuse.
				    dataClassRowsToSave.Clear();
				    foreach(AuthorizedClients obj in data)
				    {
					    if(obj != null)
					    {
						    dataClassRowsToSave.Add(obj.MyDataRow);
					    }
				    }
						
				    // In order to clear all rows of a Data Class the DataRow value needs to be set to null.
				    if(data.Length == 0)
				    {
					    // Empty array: the data class is removed immediately, independent of
					    // whether the later SaveResource succeeds.
					    rmws.RemoveDataClassFromResource(softwareLicense.Id, dataClass.DataClassGUID);
				    }
				    else
				    {
					    dataClass.DataRows = (NS.ResourceModelService7.DataClassRowData[]) dataClassRowsToSave.ToArray(typeof(NS.ResourceModelService7.DataClassRowData));
				    }

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.Comment != null)
			{
                if(newResource || softwareLicense.IsDirty("Comment"))
                {
				    Comment data = softwareLicense.Comment;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "Comment";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
						
				    // Single-row data classes send exactly one row; there is no empty case, only
				    // null, which skips the class.
				    dataClass.DataRows = new NS.ResourceModelService7.DataClassRowData[]{data.MyDataRow};

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.ContractDetails != null)
			{
                if(newResource || softwareLicense.IsDirty("ContractDetails"))
                {
				    ContractDetails data = softwareLicense.ContractDetails;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "ContractDetails";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
						
				    dataClass.DataRows = new NS.ResourceModelService7.DataClassRowData[]{data.MyDataRow};

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.InternalReference != null)
			{
                if(newResource || softwareLicense.IsDirty("InternalReference"))
                {
				    InternalReference data = softwareLicense.InternalReference;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "InternalReference";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
						
				    dataClass.DataRows = new NS.ResourceModelService7.DataClassRowData[]{data.MyDataRow};

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.NonInventoriedInstalls != null)
			{
                if(newResource || softwareLicense.IsDirty("NonInventoriedInstalls"))
                {
				    NonInventoriedInstalls[] data = softwareLicense.NonInventoriedInstalls;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "NonInventoriedInstalls";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
						
				    // Shared row list from the previous class must be emptied before reuse.
				    dataClassRowsToSave.Clear();
				    foreach(NonInventoriedInstalls obj in data)
				    {
					    if(obj != null)
					    {
						    dataClassRowsToSave.Add(obj.MyDataRow);
					    }
				    }
						
				    // In order to clear all rows of a Data Class the DataRow value needs to be set to null.
				    if(data.Length == 0)
				    {
					    // Empty array: the data class is removed immediately, independent of
					    // whether the later SaveResource succeeds.
					    rmws.RemoveDataClassFromResource(softwareLicense.Id, dataClass.DataClassGUID);
				    }
				    else
				    {
					    dataClass.DataRows = (NS.ResourceModelService7.DataClassRowData[]) dataClassRowsToSave.ToArray(typeof(NS.ResourceModelService7.DataClassRowData));
				    }

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.SoftwareLicenseDetails != null)
			{
                if(newResource || softwareLicense.IsDirty("SoftwareLicenseDetails"))
                {
				    SoftwareLicenseDetails data = softwareLicense.SoftwareLicenseDetails;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "SoftwareLicenseDetails";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
						
				    dataClass.DataRows = new NS.ResourceModelService7.DataClassRowData[]{data.MyDataRow};

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.SoftwareLicenseSharing != null)
			{
                if(newResource || softwareLicense.IsDirty("SoftwareLicenseSharing"))
                {
				    SoftwareLicenseSharing[] data = softwareLicense.SoftwareLicenseSharing;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "SoftwareLicenseSharing";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
						
				    // Shared row list from the previous class must be emptied before reuse.
				    dataClassRowsToSave.Clear();
				    foreach(SoftwareLicenseSharing obj in data)
				    {
					    if(obj != null)
					    {
						    dataClassRowsToSave.Add(obj.MyDataRow);
					    }
				    }
						
				    // In order to clear all rows of a Data Class the DataRow value needs to be set to null.
				    if(data.Length == 0)
				    {
					    // Empty array: the data class is removed immediately, independent of
					    // whether the later SaveResource succeeds.
					    rmws.RemoveDataClassFromResource(softwareLicense.Id, dataClass.DataClassGUID);
				    }
				    else
				    {
					    dataClass.DataRows = (NS.ResourceModelService7.DataClassRowData[]) dataClassRowsToSave.ToArray(typeof(NS.ResourceModelService7.DataClassRowData));
				    }

				    dataClassesToSave.Add(dataClass);
                }
			}
			if(softwareLicense.StandardContractInformation != null)
			{
                if(newResource || softwareLicense.IsDirty("StandardContractInformation"))
                {
				    StandardContractInformation data = softwareLicense.StandardContractInformation;
				    NS.ResourceModelService7.DataClassData dataClass = new NS.ResourceModelService7.DataClassData();
				    dataClass.DataClassName = "StandardContractInformation";
				    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
						
				    dataClass.DataRows = new NS.ResourceModelService7.DataClassRowData[]{data.MyDataRow};

				    dataClassesToSave.Add(dataClass);
                }
			}
            // Only the selected data classes are sent; with none dirty, the resource is still
            // saved with an empty class list.
            rd.ClassData = (NS.ResourceModelService7.DataClassData[]) dataClassesToSave.ToArray(typeof(NS.ResourceModelService7.DataClassData));
			try
			{
				rmws.SaveResource(rd);
			}
			catch(Exception e)
			{
				// Wraps any server failure with the type name and Id, keeping the original as the
				// inner exception. A new license created above stays on the server even when this
				// save fails.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareLicense", softwareLicense.Id), e);
			}

			// Dirty flags are reset only after a successful save, so a failed save leaves them set
			// for a retry.
			softwareLicense.ClearDirtyAttributes();
			// Returns the Id held in the ResourceData, which is the server-assigned Id for a new
			// license.
			return rd.ResourceGUID;
		}
		
		/// <summary>
		/// This method takes in the Guid associated with the SoftwareLicense
		/// resource and deletes it from the Notification Server.
		/// </summary>
		public void DeleteSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; the object itself is not changed.
            DeleteSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// This method attempts to remove a resource of type SoftwareLicense from the 
		/// Notification Server database with the Guid provided in the first parameter.
		/// </summary>
		public void DeleteSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by Id only; the in-memory object is left unchanged.
			rmws.DeleteResource(softwareLicenseId);
		}
		
		#endregion
		#region Begin SoftwarePurchasesForSoftwareLicense association accessors and modifiers
        
		/// <summary>
		/// Returns an array of SoftwarePurchase objects that are contained in the CoreData association SoftwarePurchasesForSoftwareLicense
        /// to the SoftwareLicense specified.
		/// </summary>
		/// <returns>An array of SoftwarePurchase objects associated to SoftwareLicense.SoftwarePurchases</returns>
		public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns an array of SoftwarePurchase objects that are contained in the CoreData association SoftwarePurchasesForSoftwareLicense
        /// to the SoftwareLicense specified.
		/// </summary>
		/// <returns>An array of SoftwarePurchase objects associated to SoftwareLicense.SoftwarePurchases</returns>
		public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every SoftwarePurchase linked through the named association.
			return ((SoftwarePurchase[]) (ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "SoftwarePurchasesForSoftwareLicense", Type.GetType("LorveTra.SoftwareLicense"), Type.GetType("LorveTra.SoftwarePurchase"), nsName, token, useHttps)));
		}
        
		/// <summary>
		/// Removes all SoftwarePurchase objects that are related to the specified SoftwareLicense object
        /// through the CoreData association SoftwarePurchasesForSoftwareLicense.
		/// </summary>
		public void ClearSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// Removes all SoftwarePurchase objects that are related to the specified SoftwareLicense object
        /// through the CoreData association SoftwarePurchasesForSoftwareLicense.
		/// </summary>
		public void ClearSoftwarePurchasesForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
		{

            // Proxy obtained before the lookup, even if no purchases are linked.
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses a formal CoreData association to remove any associated SoftwarePurchase objects
            
			SoftwarePurchase[] softwarePurchases = GetSoftwarePurchasesForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);

			// Skips the server call when nothing is associated.
			if(softwarePurchases != null && softwarePurchases.Length > 0)
			{
				rmws.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), softwareLicenseId, ServiceHelper.BuildGuidsFromResources(softwarePurchases));
			}
		}
		
		/// <summary>
		/// Removes only the given purchases from the association.
		/// </summary>
		public void RemoveSoftwarePurchasesForSoftwareLicense(SoftwarePurchase[] softwarePurchases, SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveSoftwarePurchasesForSoftwareLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), softwareLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Null or empty Id arrays are ignored.
		/// </summary>
		public void RemoveSoftwarePurchasesForSoftwareLicenseById(Guid[] softwarePurchasesIds, Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses a formal CoreData association to remove any associated SoftwarePurchase objects			
			if(softwarePurchasesIds != null && softwarePurchasesIds.Length > 0)
			{
				rmws.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), softwareLicenseId, softwarePurchasesIds);
			}
		}
  
		/// <summary>
		/// Removes all existing SoftwarePurchase objects that are related to the specified SoftwareLicense object and sets an association with the
        /// specified SoftwarePurchase object. The association is made through the CoreData
        /// association SoftwarePurchasesForSoftwareLicense.
		/// </summary>
		public void SetSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense, SoftwarePurchase softwarePurchases, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, softwarePurchases.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces all linked purchases with the single one given.
		/// </summary>
		public void SetSoftwarePurchasesForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Removes all existing SoftwarePurchase objects associated with this SoftwareLicense
			// in the SoftwarePurchasesForSoftwareLicense association.

            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must precede forming, or the new link would be removed as well.
            ClearSoftwarePurchasesForSoftwareLicenseById(parentId, nsName, token, useHttps);
					
			// Sets a new association between the specified SoftwareLicense and SoftwarePurchase object
			rmws.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), parentId, new Guid[]{childId});
		}
		#endregion
		
		#region Begin CoveredSoftwareProductForSoftwareLicense accessors and modifiers
        
		/// <summary>
		/// Returns a SoftwareProduct object that is contained in the CoreData association CoveredSoftwareProductForSoftwareLicense
		/// to the SoftwareLicense specified.
		/// </summary>
		/// <returns>A SoftwareProduct object that contains the CoveredSoftwareProduct
		/// associated to SoftwareLicense.CoveredSoftwareProduct</returns>
		public SoftwareProduct GetCoveredSoftwareProductForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCoveredSoftwareProductForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns a SoftwareProduct object that is contained in the CoreData association CoveredSoftwareProductForSoftwareLicense
		/// to the SoftwareLicense specified.
		/// </summary>
		/// <returns>A SoftwareProduct object that contains the CoveredSoftwareProduct
		/// associated to SoftwareLicense.CoveredSoftwareProduct</returns>
		public SoftwareProduct GetCoveredSoftwareProductForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A license covers one product; if several are linked, only the first is returned.
			SoftwareProduct[] softwareProducts = ((SoftwareProduct[]) (ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "CoveredSoftwareProductForSoftwareLicense", Type.GetType("LorveTra.SoftwareLicense"), Type.GetType("LorveTra.SoftwareProduct"), nsName, token, useHttps)));

			// Relies on the helper returning an empty array rather than null.
			if(softwareProducts.Length > 0)
			{
				return softwareProducts[0];
			}

			// Null means no product is linked.
			return null;
		}
        
		/// <summary>
		/// Removes the SoftwareProduct object that is associated to this SoftwareLicense object
        /// through the CoreData association CoveredSoftwareProductForSoftwareLicense.
		/// </summary>
		public void ClearCoveredSoftwareProductForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCoveredSoftwareProductForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// Removes the SoftwareProduct object that is associated to this SoftwareLicense object
        /// through the CoreData association CoveredSoftwareProductForSoftwareLicense.
		/// </summary>
		public void ClearCoveredSoftwareProductForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            NS.ResourceModelService7.ResourceModelService rmws = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses a formal CoreData association to remove any associated SoftwareProduct object
            
			SoftwareProduct softwareProduct = GetCoveredSoftwareProductForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
			// Only the first linked product is unlinked; any others stay linked.
			if(softwareProduct != null)
			{
				rmws.BreakAssociation(EnumHelper.GetGuidForEnum("CoveredSoftwareProductForSoftwareLicense"), softwareLicenseId, new Guid[]{softwareProduct.Id} );
			}
		}
		
		/// <summary>
		/// Sets an association between this SoftwareLicense object and the specified SoftwareProduct object.
        /// The association is formed through the CoreData association CoveredSoftwareProductForSoftwareLicense.
        /// If the association already exists, it will update the existing association.
        /// If the association does not already exist, it will create a new association.
		/// </summary>
		public void SetCoveredSoftwareProductForSoftwareLicense(SoftwareLicense softwareLicense, SoftwareProduct coveredSoftwareProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCoveredSoftwareProductForSoftwareLicenseById(softwareLicense.Id, coveredSoftwareProduct.Id, nsName, token, useHttps);
		}
        
		#endregion
		#endregion
	}
}
