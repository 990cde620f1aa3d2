/*
 * Wraps the remote resource model service with typed calls for security resources and service
 * level agreements: reading, setting, clearing and removing their associations, and fetching,
 * saving and deleting agreements. Every method gets its service or query through ServiceHelper
 * from the namespace name, security token and HTTPS flag passed to it, and these methods keep no
 * state of their own between calls. Associations are named by a relation string that EnumHelper
 * maps to a GUID, with the parent Id always passed first. Object overloads only unwrap Id values
 * before delegating to the ById form. Single-valued setters clear the current child before forming
 * the new link, and saving an agreement first creates the resource when its Id is empty, then
 * sends only the data classes that need writing.
 */
namespace LorveTra {
  public partial class ResourceService {
    /// <summary>
    /// Reads the IsApplicableForSecurityResource relation and returns the first linked inventory
    /// rule, or null when the helper returns an empty array, so any further children are ignored.
    /// Type.GetType with a name that is not assembly-qualified searches only the calling assembly
    /// and the core library, so SecurityResource and InventoryRule must live beside this class or
    /// the helper receives null types.
    /// </summary>
    public InventoryRule GetIsApplicableForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "IsApplicableForSecurityResource", global::System.Type.GetType("LorveTra.SecurityResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
      if ((resources.Length > 0)) {
        return resources[0];
      }
      return null;
    }
    /// <summary>
    /// Only unwraps the Id, so a null securityResource throws a NullReferenceException before any
    /// service call is made.
    /// </summary>
    public void ClearIsApplicableForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearIsApplicableForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Costs up to two round trips: one query to find the current child and, only when one exists,
    /// a BreakAssociation naming that child's Id. With no current child nothing is sent, so
    /// clearing an already clear relation does nothing.
    /// </summary>
    public void ClearIsApplicableForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      InventoryRule result = GetIsApplicableForSecurityResourceById(securityResourceId, nsName, token, useHttps);
      if ((result != null)) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSecurityResource"), securityResourceId, new global::System.Guid[] {
              result.Id});
      }
    }
    /// <summary>
    /// Both objects must be non-null, since only their Id values are passed on.
    /// </summary>
    public void SetIsApplicableForSecurityResource(SecurityResource securityResource, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetIsApplicableForSecurityResourceById(securityResource.Id, isApplicable.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// The clear and the new link are separate service calls, so if FormAssociation throws, the
    /// earlier rule is already unlinked and the parent is left with none. Example: parent P linked
    /// to rule A and set to rule B, the clear looks up A and breaks P to A, then P to B is formed.
    /// </summary>
    public void SetIsApplicableForSecurityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // Remove the old relation first, since this can only be one-to-one or many-to-one.
      ClearIsApplicableForSecurityResourceById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSecurityResource"), parentId, new global::System.Guid[] {
              childId});
    }
    public ServiceDeskIncident[] GetServiceDeskIncidentsForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return GetServiceDeskIncidentsForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Unlike the single-valued getters, this returns the whole array from the helper, so several
    /// incidents can be linked to one security resource.
    /// </summary>
    public ServiceDeskIncident[] GetServiceDeskIncidentsForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "ServiceDeskIncidentsForSecurityResource", global::System.Type.GetType("LorveTra.SecurityResource"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
    }
    public void ClearServiceDeskIncidentsForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearServiceDeskIncidentsForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks every current incident link in a single BreakAssociation call, turning the fetched
    /// incidents into an Id array; a null or empty result sends nothing.
    /// </summary>
    public void ClearServiceDeskIncidentsForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      ServiceDeskIncident[] resources = GetServiceDeskIncidentsForSecurityResourceById(securityResourceId, nsName, token, useHttps);
      if (((resources != null) 
                  && (resources.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSecurityResource"), securityResourceId, ServiceHelper.BuildGuidsFromResources(resources));
      }
    }
    /// <summary>
    /// Converts only the given incidents to Ids and does not query the service first, so links not
    /// listed stay in place.
    /// </summary>
    public void RemoveServiceDeskIncidentsForSecurityResource(ServiceDeskIncident[] serviceDeskIncidents, SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      RemoveServiceDeskIncidentsForSecurityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// A null or empty Id array sends nothing, although the service has already been obtained.
    /// </summary>
    public void RemoveServiceDeskIncidentsForSecurityResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      if (((serviceDeskIncidentsIds != null) 
                  && (serviceDeskIncidentsIds.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSecurityResource"), securityResourceId, serviceDeskIncidentsIds);
      }
    }
    public void SetServiceDeskIncidentsForSecurityResource(SecurityResource securityResource, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetServiceDeskIncidentsForSecurityResourceById(securityResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Although incidents are read and removed as arrays, this setter clears every current incident
    /// link before forming one. Example: with I1 and I2 linked, setting I3 sends one
    /// BreakAssociation with I1 and I2, then FormAssociation with I3, leaving only I3 linked.
    /// </summary>
    public void SetServiceDeskIncidentsForSecurityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      ClearServiceDeskIncidentsForSecurityResourceById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSecurityResource"), parentId, new global::System.Guid[] {
              childId});
    }
    public InventoryRule GetIsUpgradableForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return GetIsUpgradableForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Same shape as the applicability lookup but on the IsUpgradableForSecurityResource relation:
    /// first rule or null.
    /// </summary>
    public InventoryRule GetIsUpgradableForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "IsUpgradableForSecurityResource", global::System.Type.GetType("LorveTra.SecurityResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
      if ((resources.Length > 0)) {
        return resources[0];
      }
      return null;
    }
    public void ClearIsUpgradableForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearIsUpgradableForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Queries the current upgradable rule and breaks only that one link; with none linked no call
    /// is made.
    /// </summary>
    public void ClearIsUpgradableForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      InventoryRule result = GetIsUpgradableForSecurityResourceById(securityResourceId, nsName, token, useHttps);
      if ((result != null)) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSecurityResource"), securityResourceId, new global::System.Guid[] {
              result.Id});
      }
    }
    public void SetIsUpgradableForSecurityResource(SecurityResource securityResource, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetIsUpgradableForSecurityResourceById(securityResource.Id, isUpgradable.Id, nsName, token, useHttps);
    }
    public void SetIsUpgradableForSecurityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // Remove the old relation first, since this can only be one-to-one or many-to-one.
      ClearIsUpgradableForSecurityResourceById(parentId, nsName, token, useHttps);
      // Formed only after the clear above has finished, so a failure here leaves no upgradable
      // rule linked.
      service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSecurityResource"), parentId, new global::System.Guid[] {
              childId});
    }
    public InventoryRule[] GetDefaultPackagePolicyForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return GetDefaultPackagePolicyForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns every default package policy rule linked to the security resource, as an array.
    /// </summary>
    public InventoryRule[] GetDefaultPackagePolicyForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "DefaultPackagePolicyForSecurityResource", global::System.Type.GetType("LorveTra.SecurityResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
    }
    public void ClearDefaultPackagePolicyForSecurityResource(SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearDefaultPackagePolicyForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Breaks all current policy links in one call; a null or empty result sends nothing.
    /// </summary>
    public void ClearDefaultPackagePolicyForSecurityResourceById(global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      InventoryRule[] resources = GetDefaultPackagePolicyForSecurityResourceById(securityResourceId, nsName, token, useHttps);
      if (((resources != null) 
                  && (resources.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSecurityResource"), securityResourceId, ServiceHelper.BuildGuidsFromResources(resources));
      }
    }
    /// <summary>
    /// Breaks only the links for the rules passed in, without reading the current set first.
    /// </summary>
    public void RemoveDefaultPackagePolicyForSecurityResource(InventoryRule[] defaultPackagePolicy, SecurityResource securityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      RemoveDefaultPackagePolicyForSecurityResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), securityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// A null or empty Id array sends nothing.
    /// </summary>
    public void RemoveDefaultPackagePolicyForSecurityResourceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid securityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      if (((defaultPackagePolicyIds != null) 
                  && (defaultPackagePolicyIds.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSecurityResource"), securityResourceId, defaultPackagePolicyIds);
      }
    }
    public void SetDefaultPackagePolicyForSecurityResource(SecurityResource securityResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetDefaultPackagePolicyForSecurityResourceById(securityResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clears every linked policy before forming one, so several policies linked through other
    /// calls are replaced by this single rule.
    /// </summary>
    public void SetDefaultPackagePolicyForSecurityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // Remove the old relation first, since this can only be one-to-one or many-to-one.
      ClearDefaultPackagePolicyForSecurityResourceById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSecurityResource"), parentId, new global::System.Guid[] {
              childId});
    }
    /// <summary>
    /// fetchDataWith selects which data classes the helper loads with each agreement; the helper's
    /// result is cast to the agreement array type.
    /// </summary>
    public ServiceLevelAgreement[] GetServiceLevelAgreementByIds(global::System.Guid[] ids, ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return ((ServiceLevelAgreement[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), nsName, token, useHttps)));
    }
    /// <summary>
    /// Loads every agreement of this type visible through the given namespace and token, with the
    /// data classes named in fetchDataWith.
    /// </summary>
    public ServiceLevelAgreement[] GetAllServiceLevelAgreements(ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return ((ServiceLevelAgreement[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), fetchDataWith, nsName, token, useHttps)));
    }
    /// <summary>
    /// Saves the service level agreement resource.
    /// </summary>
    /// <param name="serviceLevelAgreement">
    /// The service level agreement.
    /// </param>
    /// <param name="nsName">
    /// Namespace
    /// </param>
    /// <param name="token">
    /// Security token
    /// </param>
    /// <param name="useHttps">
    /// Use ssl
    /// </param>
    /// <returns>
    /// Id of the saved resource.
    /// </returns>
    public global::System.Guid SaveServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      // Each data class below is queued only when its property is non-null and either the
      // agreement is new or that class is marked dirty. A null property is skipped rather than
      // cleared, so setting one to null never removes stored data.
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      bool isNew = false;
      // An empty Id marks an unsaved agreement: the service first creates a bare resource from
      // Name and Description, and its Id, owner namespace, creation date and creator are copied
      // back onto the caller's object.
      if (serviceLevelAgreement.Id.Equals(global::System.Guid.Empty)) {
        isNew = true;
        ServiceLevelAgreement resource = ((ServiceLevelAgreement)(ServiceHelper.CreateResource(serviceLevelAgreement.Name, serviceLevelAgreement.Description, global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), nsName, token, useHttps)));
        serviceLevelAgreement.SetProtectedInfo("_id", resource.Id);
        serviceLevelAgreement.OwnerNSGUID = resource.OwnerNSGUID;
        serviceLevelAgreement.CreateDate = resource.CreateDate;
        serviceLevelAgreement.CreatedBy = resource.CreatedBy;
      }
      // Built only after the created identity has been copied onto the agreement, so any values
      // read from it include the assigned Id.
      Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(serviceLevelAgreement);
      global::System.Collections.ArrayList dataClassesToSave = new global::System.Collections.ArrayList();
      // objects is a scratch list shared by the two array-valued classes and cleared before each
      // use; dataClassesToSave collects the entries that become ClassData.
      global::System.Collections.ArrayList objects = new global::System.Collections.ArrayList();
      Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
      if ((serviceLevelAgreement.AssociatedDocuments != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("AssociatedDocuments"))) {
          AssociatedDocuments[] associatedDocuments = serviceLevelAgreement.AssociatedDocuments;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "AssociatedDocuments";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
          objects.Clear();
          // Null entries are skipped, so an array holding only nulls yields an empty DataRows
          // array instead of the removal path, which is chosen only by a zero-length array.
          foreach (AssociatedDocuments dataObj in associatedDocuments) {
            if ((dataObj != null)) {
              objects.Add(dataObj.MyDataRow);
            }
          }
          // A zero-length array removes the class on the server at once, before SaveResource runs,
          // and the entry still queued below carries no DataRows.
          if ((associatedDocuments.Length == 0)) {
            // Remove data class for resource
            service.RemoveDataClassFromResource(serviceLevelAgreement.Id, dataClassData.DataClassGUID);
          }
          else {
            // Set new dataclassrows
            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(objects.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
          }
          // Queued in both branches, so an emptied class still appears in ClassData.
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.Comment != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("Comment"))) {
          Comment dataObj = serviceLevelAgreement.Comment;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "Comment";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
          // Single-valued classes send exactly one row. Comment, ContractDetails, ContractRates,
          // InternalReference, ServiceLevelAgreementDetails and StandardContractInformation all
          // follow this shape.
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.ContractDetails != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("ContractDetails"))) {
          ContractDetails dataObj = serviceLevelAgreement.ContractDetails;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "ContractDetails";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.ContractRates != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("ContractRates"))) {
          ContractRates dataObj = serviceLevelAgreement.ContractRates;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "ContractRates";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractRates");
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.InternalReference != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("InternalReference"))) {
          InternalReference dataObj = serviceLevelAgreement.InternalReference;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "InternalReference";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.ServiceDetails != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("ServiceDetails"))) {
          ServiceDetails[] serviceDetails = serviceLevelAgreement.ServiceDetails;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "ServiceDetails";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceDetails");
          // Clearing the shared list here keeps AssociatedDocuments rows out of the ServiceDetails
          // rows.
          objects.Clear();
          foreach (ServiceDetails dataObj in serviceDetails) {
            if ((dataObj != null)) {
              objects.Add(dataObj.MyDataRow);
            }
          }
          // As with AssociatedDocuments, only a zero-length array removes the class; an array of
          // nulls sends an empty row set instead.
          if ((serviceDetails.Length == 0)) {
            // Remove data class for resource
            service.RemoveDataClassFromResource(serviceLevelAgreement.Id, dataClassData.DataClassGUID);
          }
          else {
            // Set new dataclassrows
            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(objects.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
          }
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.ServiceLevelAgreementDetails != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("ServiceLevelAgreementDetails"))) {
          ServiceLevelAgreementDetails dataObj = serviceLevelAgreement.ServiceLevelAgreementDetails;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "ServiceLevelAgreementDetails";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceLevelAgreementDetails");
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      if ((serviceLevelAgreement.StandardContractInformation != null)) {
        if ((isNew || serviceLevelAgreement.IsDirty("StandardContractInformation"))) {
          StandardContractInformation dataObj = serviceLevelAgreement.StandardContractInformation;
          dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
          dataClassData.DataClassName = "StandardContractInformation";
          dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
          dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                dataObj.MyDataRow};
          dataClassesToSave.Add(dataClassData);
        }
      }
      // Example: an existing agreement whose Comment and ServiceDetails are dirty, with
      // ServiceDetails now empty, sends two entries: Comment with one row and ServiceDetails with
      // no rows, after that class was already removed. If nothing is dirty, ClassData is empty and
      // the resource is still saved.
      resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassesToSave.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
      try {
        service.SaveResource(resourceData);
      }
      catch (global::System.Exception e) {
        // Any failure is rethrown as a plain Exception naming the type and Id, with the original
        // as inner exception, and the dirty flags stay set. For a new agreement the resource was
        // already created and its Id stored, so a retry takes the existing-agreement path and
        // sends only the dirty classes.
        throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "ServiceLevelAgreement", serviceLevelAgreement.Id), e);
      }
      // Cleared only after a successful save, so the next save sends only later changes.
      serviceLevelAgreement.ClearDirtyAttributes();
      // The returned GUID comes from the resource data that was sent, not from the service's
      // reply.
      return resourceData.ResourceGUID;
    }
    public void DeleteServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      // Only unwraps the Id; a null agreement throws before any service call.
      DeleteServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
    }
    public void DeleteServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // One service call removes the agreement by Id.
      service.DeleteResource(serviceLevelAgreementId);
    }
    public Location GetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return GetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first location on the LocationForServiceLevelAgreement relation, or null when
    /// none is linked.
    /// </summary>
    public Location GetLocationForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Location[] resources = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "LocationForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.Location"), nsName, token, useHttps)));
      if ((resources.Length > 0)) {
        return resources[0];
      }
      return null;
    }
    public void ClearLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Looks up the current location and breaks only that link; with none linked nothing is sent.
    /// </summary>
    public void ClearLocationForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      Location result = GetLocationForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
      if ((result != null)) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), serviceLevelAgreementId, new global::System.Guid[] {
              result.Id});
      }
    }
    /// <summary>
    /// Both the agreement and the location must be non-null, since only their Id values are passed
    /// on.
    /// </summary>
    public void SetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, location.Id, nsName, token, useHttps);
    }
    public void SetLocationForServiceLevelAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // Remove the old relation first, since this can only be one-to-one or many-to-one.
      ClearLocationForServiceLevelAgreementById(parentId, nsName, token, useHttps);
      // Runs after the clear, so the agreement ends with only this location; if this call fails,
      // the agreement has no location.
      service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), parentId, new global::System.Guid[] {
              childId});
    }
    public User GetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      return GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Returns the first user on the AssignedUserForServiceLevelAgreement relation, or null when
    /// none is assigned.
    /// </summary>
    public User GetAssignedUserForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      User[] resources = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "AssignedUserForServiceLevelAgreement", global::System.Type.GetType("LorveTra.ServiceLevelAgreement"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps)));
      if ((resources.Length > 0)) {
        return resources[0];
      }
      return null;
    }
    public void ClearAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      ClearAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Finds the assigned user and breaks only that link; with none assigned no call is made.
    /// </summary>
    public void ClearAssignedUserForServiceLevelAgreementById(global::System.Guid serviceLevelAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      User result = GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
      if ((result != null)) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), serviceLevelAgreementId, new global::System.Guid[] {
              result.Id});
      }
    }
    /// <summary>
    /// Both the agreement and the user must be non-null, since only their Id values are passed on.
    /// </summary>
    public void SetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, User assignedUser, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      SetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, assignedUser.Id, nsName, token, useHttps);
    }
    public void SetAssignedUserForServiceLevelAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // Remove the old relation first, since this can only be one-to-one or many-to-one.
      ClearAssignedUserForServiceLevelAgreementById(parentId, nsName, token, useHttps);
      // Formed only after the previous user was unlinked, so a failure here leaves the agreement
      // with no assigned user.
      service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), parentId, new global::System.Guid[] {
              childId});
    }
  }
}
