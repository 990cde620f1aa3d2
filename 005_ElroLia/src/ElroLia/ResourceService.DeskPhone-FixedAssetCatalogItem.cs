using System;
using ElroLia;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia {
  public  partial  class ResourceService {
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearLocationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // Only the first linked location is found, and only it is unlinked. When no location is
      // linked, nothing is sent to the server.
      Location location = GetLocationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (location != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	location.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetLocationForDeskPhone(DeskPhone deskPhone, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
      // deskPhone and location are dereferenced for their Id, so passing null for either throws
      // before any server call.
      SetLocationForDeskPhoneById(deskPhone.Id, location.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetLocationForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearLocationForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public DepreciationSchedule GetTaxDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    public DepreciationSchedule GetTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      // Type.GetType with a bare namespace-qualified name only finds types in the executing
      // assembly or mscorlib, otherwise it yields null. DeskPhone and DepreciationSchedule must
      // therefore live in this assembly under the ElroLia namespace. Only the first schedule
      // returned is used.
      DepreciationSchedule[] children = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "TaxDepreciationForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
      if ((children.Length > 0)) {
        return children[0];
      }
      else {
        return null;
      }

    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearTaxDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // Only the schedule the getter returns is unlinked, so at most one link is broken per call.
      DepreciationSchedule taxDepreciation = GetTaxDepreciationForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (taxDepreciation != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	taxDepreciation.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetTaxDepreciationForDeskPhone(DeskPhone deskPhone, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
      // Both objects are dereferenced for their Id, so a null argument throws before any request
      // is made.
      SetTaxDepreciationForDeskPhoneById(deskPhone.Id, taxDepreciation.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetTaxDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearTaxDepreciationForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public CostCenter[] GetCostCenterForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetCostCenterForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    public CostCenter[] GetCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      // This can return several cost centers. The clear method checks the result for null before
      // use.
      return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CostCenterForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearCostCenterForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearCostCenterForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // Unlike the single-value getters, this one can hand back several cost centers, so every one
      // of their ids is passed to BreakAssociation in one call.
      CostCenter[] costCenter = GetCostCenterForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      // An empty or null result skips the server call entirely, so clearing a phone with no cost
      // centers sends nothing.
      if (((costCenter != null) 
            && (costCenter.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(costCenter));
      }
    }
    /// <summary>
    /// This method will break the given association. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to
    /// Notification Server through the proxy token.
    /// </summary>
    public void RemoveCostCenterForDeskPhone(CostCenter[] costCenter, DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      // The resources are reduced to their ids before delegating, so only the Id of each entry
      // matters here.
      RemoveCostCenterForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the given association. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void RemoveCostCenterForDeskPhoneById(Guid[] costCenterIds, Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      if (((costCenterIds != null) 
            && (costCenterIds.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), deskPhoneId, costCenterIds);

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetCostCenterForDeskPhone(DeskPhone deskPhone, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) {
      // Despite the name, this replaces all linked cost centers with this one, because it
      // delegates to the clearing setter.
      SetCostCenterForDeskPhoneById(deskPhone.Id, costCenter.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetCostCenterForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearCostCenterForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public FixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Only the first associated catalog item is returned. If the server holds several links under
    /// this name, the others are ignored here and by the clear method built on it. Null means no
    /// link exists.
    /// </summary>
    public FixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      FixedAssetCatalogItem[] children = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedCatalogItemForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
      if ((children.Length > 0)) {
        return children[0];
      }
      else {
        return null;
      }

    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // This clear breaks only the link to the single item the getter returns, so any extra links
      // under the same association stay in place.
      FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (associatedCatalogItem != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	associatedCatalogItem.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
      // A null phone or item throws here before any server call.
      SetAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, associatedCatalogItem.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetAssociatedCatalogItemForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      // This service instance is used only for FormAssociation. The clear step resolves its own
      // service with the same name, token and scheme.
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearAssociatedCatalogItemForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public FixedAssetStatusResourceType GetStatusForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetStatusForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    public FixedAssetStatusResourceType GetStatusForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      // This returns the first status linked, or null when the phone has no status.
      FixedAssetStatusResourceType[] children = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "StatusForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps)));
      if ((children.Length > 0)) {
        return children[0];
      }
      else {
        return null;
      }

    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearStatusForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearStatusForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearStatusForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // Only the status the getter returns is unlinked. A null result means no break request is
      // made.
      FixedAssetStatusResourceType status = GetStatusForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (status != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	status.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetStatusForDeskPhone(DeskPhone deskPhone, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps) {
      SetStatusForDeskPhoneById(deskPhone.Id, status.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetStatusForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearStatusForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public InventoryRule GetIsInstalledForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetIsInstalledForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This returns the first rule linked as IsInstalled, or null when there is none. The
    /// association name string must match the one used by the clear and set methods below, or they
    /// would act on a different link.
    /// </summary>
    public InventoryRule GetIsInstalledForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      InventoryRule[] children = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "IsInstalledForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
      if ((children.Length > 0)) {
        return children[0];
      }
      else {
        return null;
      }

    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearIsInstalledForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearIsInstalledForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearIsInstalledForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      InventoryRule isInstalled = GetIsInstalledForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (isInstalled != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	isInstalled.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetIsInstalledForDeskPhone(DeskPhone deskPhone, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
      SetIsInstalledForDeskPhoneById(deskPhone.Id, isInstalled.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetIsInstalledForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearIsInstalledForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public InventoryRule GetIsApplicableForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetIsApplicableForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This returns the first rule linked as IsApplicable, or null. It shares the InventoryRule
    /// type with IsInstalled but reads a separate association.
    /// </summary>
    public InventoryRule GetIsApplicableForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      InventoryRule[] children = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "IsApplicableForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
      if ((children.Length > 0)) {
        return children[0];
      }
      else {
        return null;
      }

    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearIsApplicableForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearIsApplicableForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearIsApplicableForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      InventoryRule isApplicable = GetIsApplicableForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      if (isApplicable != null) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"), deskPhoneId, new global::System.Guid[] {
          	isApplicable.Id});

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetIsApplicableForDeskPhone(DeskPhone deskPhone, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
      SetIsApplicableForDeskPhoneById(deskPhone.Id, isApplicable.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetIsApplicableForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearIsApplicableForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      return GetDefaultPackageRuleForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This returns every rule linked under DefaultPackageRuleForDeskPhone, not just the first.
    /// Both IsInstalled and IsApplicable also return InventoryRule, but each uses its own
    /// association name, so the three lists never mix.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DefaultPackageRuleForDeskPhone", Type.GetType("ElroLia.DeskPhone"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void ClearDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      ClearDefaultPackageRuleForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void ClearDefaultPackageRuleForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // Several rules may be linked under this name, so all their ids go into one BreakAssociation
      // call.
      InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForDeskPhoneById(deskPhoneId, nsName, token, useHttps);
      // A null or empty list means nothing is linked, and no break request is sent.
      if (((defaultPackageRule != null) 
            && (defaultPackageRule.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
      }
    }
    /// <summary>
    /// This method will break the given association. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to
    /// Notification Server through the proxy token.
    /// </summary>
    public void RemoveDefaultPackageRuleForDeskPhone(InventoryRule[] defaultPackageRule, DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps) {
      // The rules are reduced to their ids before delegating, so only each entry's Id is used.
      RemoveDefaultPackageRuleForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), deskPhone.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will break the given association. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void RemoveDefaultPackageRuleForDeskPhoneById(Guid[] defaultPackageRuleIds, Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      if (((defaultPackageRuleIds != null) 
            && (defaultPackageRuleIds.Length > 0))) {
        service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), deskPhoneId, defaultPackageRuleIds);

      }
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// This method uses the same namespace as the parent resource (DeskPhone) and the permissions of the user logged in to Notification Server through the proxy
    /// token.
    /// </summary>
    public void SetDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
      // This replaces every linked default package rule with this one, for the same reason as the
      // id-based overload.
      SetDefaultPackageRuleForDeskPhoneById(deskPhone.Id, defaultPackageRule.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// This method will form an association between the given resources. You must be able to Modify both objects in order to call this method without error.
    /// </summary>
    public void SetDefaultPackageRuleForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
      // call clear to break the existing association before we add a new one
      ClearDefaultPackageRuleForDeskPhoneById(parentId, nsName, token, useHttps);
      service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), parentId, new global::System.Guid[] {
        	childId
      });
    }
    /// <summary>
    /// Items are fetched only for the given ids. fetchDataWith selects which data classes are
    /// loaded with each item, and the result is cast to the FixedAssetCatalogItem array type.
    /// </summary>
    public FixedAssetCatalogItem[] GetFixedAssetCatalogItemByIds(Guid[] ids, FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
      return ((FixedAssetCatalogItem[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
    }
    /// <summary>
    /// This fetches every FixedAssetCatalogItem visible to the token's user. fetchDataWith controls
    /// which data classes come back with each one.
    /// </summary>
    public FixedAssetCatalogItem[] GetAllFixedAssetCatalogItems(FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
      return ((FixedAssetCatalogItem[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.FixedAssetCatalogItem"), fetchDataWith, nsName, token, useHttps)));
    }
  }
}
