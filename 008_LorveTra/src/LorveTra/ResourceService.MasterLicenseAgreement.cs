using ServiceHelper = LorveTra.ServiceHelper;
using System;
using JalteZa.Components.Default.Component;
using JalteZa.Components.Default.Security;
using JalteZa.Framework.Core.ComponentModel;
using JalteZa.Framework.Core.Services;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.StringHelperService7;
using Alvovio.Workflow.Core.WebServiceHelperService7;
namespace LorveTra {
/// <summary>
/// Service wrapper class for ElroLia::MasterLicenseAgreement component operations.
/// </summary>
public partial class ResourceService
{
    ///<summary>
    ///A method to remove a MasterLicenseAgreement from the Alvovio Management Platform.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void DeleteMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Reading .Id throws a NullReferenceException when masterLicenseAgreement is null, before
        // any service call is made.
        DeleteMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to remove a MasterLicenseAgreement from the Alvovio Management Platform.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void DeleteMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Deletes by id alone through the resource model service. The association methods in this
        // class take no part in it.
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        service.DeleteResource(
            masterLicenseAgreementId );
    }

    ///<summary>
    ///A method to get the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The MasterLicensesSoftwareLicenses for the MasterLicenseAgreement specified.</returns>
    public SoftwareLicense[] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The MasterLicensesSoftwareLicenses for the MasterLicenseAgreement specified.</returns>
    public SoftwareLicense[] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The association name passed here is the same string given to EnumHelper.GetGuidForEnum
        // in Clear, Set and Remove. Renaming it in one place only would make reads and writes use
        // different associations. Type.GetType with a namespace-qualified but not
        // assembly-qualified name searches only the calling assembly and mscorlib, and returns
        // null when the type is not found there. The cast needs the helper to return an array
        // whose elements are SoftwareLicense.
        return (SoftwareLicense[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "MasterLicensesSoftwareLicensesForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.SoftwareLicense"),
            nsName,
            token,
            useHttps);
    }

    ///<summary>
    ///A method to clear the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The service is obtained here, while the read below goes through the helper with the same
        // nsName, token and useHttps.
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        SoftwareLicense[] currentResources = GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // BreakAssociation is called only when something is linked. An empty or null result means
        // no service call is made and the method returns quietly. The ids are taken from a fresh
        // read, so links added between the read and the break are not removed.
        if (currentResources != null && currentResources.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                ServiceHelper.BuildGuidsFromResources(currentResources));
        }
    }

    ///<summary>
    ///A method to remove a list of MasterLicensesSoftwareLicenses from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicensesSoftwareLicenses">The list of MasterLicensesSoftwareLicenses being removed.</param>
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreement(
        SoftwareLicense[] masterLicensesSoftwareLicenses,
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The resources are turned into ids before the by-id overload runs. That overload does
        // nothing for a null or empty id array.
        RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(masterLicensesSoftwareLicenses), masterLicenseAgreement.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to remove a list of MasterLicensesSoftwareLicenses from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicensesSoftwareLicensesIds">The list of MasterLicensesSoftwareLicenses being removed.</param>
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(
        Guid[] masterLicensesSoftwareLicensesIds,
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // A null or empty id array is accepted and makes no service call. Ids not currently linked
        // are passed through as given, and how the service treats them is up to it.
        if (masterLicensesSoftwareLicensesIds != null && masterLicensesSoftwareLicensesIds.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                masterLicensesSoftwareLicensesIds);
        }
    }

    ///<summary>
    ///A method to set the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="masterLicensesSoftwareLicenses">The MasterLicensesSoftwareLicenses being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        SoftwareLicense masterLicensesSoftwareLicenses,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Both arguments are dereferenced for their Id. A null agreement or license throws here,
        // before any link is broken.
        SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, masterLicensesSoftwareLicenses.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the MasterLicensesSoftwareLicenses for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the MasterLicensesSoftwareLicenses being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // This service object is used only for FormAssociation. The clear call gets its own from
        // the same arguments.
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // The existing links are cleared before the new one is formed, so afterwards this
        // agreement has exactly one software license under this association, the one given as
        // childId. Calling Set twice with different licenses keeps only the second. The clear and
        // the form are separate service calls. If FormAssociation throws, the previous links are
        // already broken and nothing replaces them.
        ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            // The association name here must match the one used by the Get, Clear and Remove
            // methods. Otherwise the clear step and the form step would work on different
            // associations.
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The Location for the MasterLicenseAgreement specified.</returns>
    public Location GetLocationForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The Location for the MasterLicenseAgreement specified.</returns>
    public Location GetLocationForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The parent and child types are looked up by name at run time, so they must stay in step
        // with the class names in LorveTra.
        Location[] resources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "LocationForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.Location"),
            nsName,
            token,
            useHttps);
        // This association is read as single valued: the first entry is returned, and null is
        // returned when there is none. Callers get no hint if more than one location is linked.
        if (resources.Length > 0) {
            return resources[0];
        }
        return null;
    }

    ///<summary>
    ///A method to clear the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearLocationForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearLocationForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        Location currentResource = GetLocationForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // A null current location means there is nothing to break, so the method ends after the
        // read. Only the single location the getter returns is unlinked.
        if (currentResource != null) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                new Guid[] {currentResource.Id});
        }
    }

    ///<summary>
    ///A method to set the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="location">The Location being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetLocationForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        Location location,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // A null location throws on .Id before the clear runs, so the current location is left
        // unchanged.
        SetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, location.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the Location for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the Location being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetLocationForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // The location association is treated as single valued: the current location is broken
        // before the new one is formed. Skipping the clear would leave two locations, and the
        // getter would then return whichever comes first.
        ClearLocationForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The AssignedUser for the MasterLicenseAgreement specified.</returns>
    public User GetAssignedUserForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The AssignedUser for the MasterLicenseAgreement specified.</returns>
    public User GetAssignedUserForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The child type is User. The cast expects the helper to return a User array.
        User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "AssignedUserForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.User"),
            nsName,
            token,
            useHttps);
        // Returns the first assigned user, or null when no user is linked. Any further users
        // linked under the same association are not reported.
        if (resources.Length > 0) {
            return resources[0];
        }
        return null;
    }

    ///<summary>
    ///A method to clear the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearAssignedUserForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearAssignedUserForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        User currentResource = GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // Only the first user returned by the getter is unlinked. When no user is assigned, the
        // method does no write.
        if (currentResource != null) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                new Guid[] {currentResource.Id});
        }
    }

    ///<summary>
    ///A method to set the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="assignedUser">The User being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetAssignedUserForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        User assignedUser,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // A null assignedUser fails here, before the existing assigned user is removed.
        SetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, assignedUser.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the AssignedUser for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the User being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetAssignedUserForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // The current assigned user is broken before the new one is formed, which keeps at most
        // one user on this association. The getter relies on this, since it returns only the first
        // entry.
        ClearAssignedUserForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskChangesAffectingResource for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskChangesAffectingResource for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The name "ServiceDeskChangesAffectingResourceForMasterLicenseAgreement" must be spelled
        // the same way in every change method for reads and writes to hit the same association.
        return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "ServiceDeskChangesAffectingResourceForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.ServiceDeskChange"),
            nsName,
            token,
            useHttps);
    }

    ///<summary>
    ///A method to clear the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskChangesAffectingResourceForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskChange[] currentResources = GetServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // Nothing is sent to the service when the agreement has no linked changes. Clearing an
        // agreement that is already clear does nothing.
        if (currentResources != null && currentResources.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                ServiceHelper.BuildGuidsFromResources(currentResources));
        }
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskChangesAffectingResource from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskChangesAffectingResource">The list of ServiceDeskChangesAffectingResource being removed.</param>
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskChangesAffectingResourceForMasterLicenseAgreement(
        ServiceDeskChange[] serviceDeskChangesAffectingResource,
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The ids come from the given changes. Only those ids are unlinked by the by-id overload.
        RemoveServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), masterLicenseAgreement.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskChangesAffectingResource from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskChangesAffectingResourceIds">The list of ServiceDeskChangesAffectingResource being removed.</param>
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(
        Guid[] serviceDeskChangesAffectingResourceIds,
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Null and empty id arrays are no-ops. The ids go to the service in the order given,
        // without checks for duplicates.
        if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                serviceDeskChangesAffectingResourceIds);
        }
    }

    ///<summary>
    ///A method to set the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="serviceDeskChangesAffectingResource">The ServiceDeskChangesAffectingResource being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetServiceDeskChangesAffectingResourceForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        ServiceDeskChange serviceDeskChangesAffectingResource,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Replaces all linked changes with this single one through the by-id overload.
        SetServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(masterLicenseAgreement.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the ServiceDeskChangesAffectingResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the ServiceDeskChangesAffectingResource being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Clearing first makes this a replace. Every change linked under this association is
        // unlinked, and then only childId is linked. Use the Remove method together with
        // FormAssociation if other links should stay. If FormAssociation fails after the clear,
        // the agreement is left with no changes under this association.
        ClearServiceDeskChangesAffectingResourceForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskProblemsForResource for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskProblem[] GetServiceDeskProblemsForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetServiceDeskProblemsForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskProblemsForResource for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskProblem[] GetServiceDeskProblemsForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The association string here is used unchanged by the Clear, Set and Remove methods for
        // problems.
        return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "ServiceDeskProblemsForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.ServiceDeskProblem"),
            nsName,
            token,
            useHttps);
    }

    ///<summary>
    ///A method to clear the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskProblemsForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearServiceDeskProblemsForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskProblemsForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskProblem[] currentResources = GetServiceDeskProblemsForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // The break is skipped for a null or empty list. Repeating a clear therefore costs one
        // read and no write.
        if (currentResources != null && currentResources.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                ServiceHelper.BuildGuidsFromResources(currentResources));
        }
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskProblemsForResource from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskProblems">The list of ServiceDeskProblemsForResource being removed.</param>
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskProblemsForMasterLicenseAgreement(
        ServiceDeskProblem[] serviceDeskProblems,
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Converts the problems to ids. The by-id overload then breaks only those links.
        RemoveServiceDeskProblemsForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), masterLicenseAgreement.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskProblemsForResource from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskProblemsIds">The list of ServiceDeskProblemsForResource being removed.</param>
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskProblemsForMasterLicenseAgreementById(
        Guid[] serviceDeskProblemsIds,
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Removing an empty or null list leaves all problem links in place and makes no write.
        if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                serviceDeskProblemsIds);
        }
    }

    ///<summary>
    ///A method to set the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="serviceDeskProblems">The ServiceDeskProblemsForResource being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetServiceDeskProblemsForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        ServiceDeskProblem serviceDeskProblems,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Dereferences both arguments, so a null fails before any link is touched. The by-id
        // overload replaces all problem links with this one.
        SetServiceDeskProblemsForMasterLicenseAgreementById(masterLicenseAgreement.Id, serviceDeskProblems.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the ServiceDeskProblemsForResource for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the ServiceDeskProblemsForResource being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetServiceDeskProblemsForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Clearing first means the call ends with a single problem linked, the one given as
        // childId, even though the association can hold many. A failure in FormAssociation leaves
        // the agreement with no problems linked here.
        ClearServiceDeskProblemsForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The IsInstalled for the MasterLicenseAgreement specified.</returns>
    public InventoryRule GetIsInstalledForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The IsInstalled for the MasterLicenseAgreement specified.</returns>
    public InventoryRule GetIsInstalledForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // IsInstalled and IsApplicable both read InventoryRule children. Only the association name
        // tells them apart.
        InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "IsInstalledForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.InventoryRule"),
            nsName,
            token,
            useHttps);
        // Only the first linked inventory rule is returned, and null means none. The Set method
        // keeps this to one by clearing first.
        if (resources.Length > 0) {
            return resources[0];
        }
        return null;
    }

    ///<summary>
    ///A method to clear the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearIsInstalledForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearIsInstalledForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule currentResource = GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // The break uses just the id of the rule the getter returned. With no rule linked, the
        // method returns after the read.
        if (currentResource != null) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                new Guid[] {currentResource.Id});
        }
    }

    ///<summary>
    ///A method to set the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="isInstalled">The IsInstalled being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetIsInstalledForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        InventoryRule isInstalled,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // A null rule throws before the old IsInstalled link is cleared.
        SetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, isInstalled.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the IsInstalled for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the IsInstalled being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetIsInstalledForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // The old IsInstalled rule is unlinked first so that only one rule stays under this
        // association. The getter returns just the first result, so a second link would be hidden
        // from callers.
        ClearIsInstalledForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The IsApplicable for the MasterLicenseAgreement specified.</returns>
    public InventoryRule GetIsApplicableForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The IsApplicable for the MasterLicenseAgreement specified.</returns>
    public InventoryRule GetIsApplicableForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The association name "IsApplicableForMasterLicenseAgreement" keeps this read separate
        // from IsInstalled.
        InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "IsApplicableForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.InventoryRule"),
            nsName,
            token,
            useHttps);
        // First result or null, as with IsInstalled. The association name string selects the
        // IsApplicable link rather than IsInstalled, even though both return InventoryRule.
        if (resources.Length > 0) {
            return resources[0];
        }
        return null;
    }

    ///<summary>
    ///A method to clear the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearIsApplicableForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearIsApplicableForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule currentResource = GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // Same rule as for IsInstalled: no linked rule means no write, otherwise only that one id
        // is unlinked.
        if (currentResource != null) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                new Guid[] {currentResource.Id});
        }
    }

    ///<summary>
    ///A method to set the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="isApplicable">The IsApplicable being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetIsApplicableForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        InventoryRule isApplicable,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // A null rule throws before the old IsApplicable link is cleared.
        SetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, isApplicable.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to set the IsApplicable for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="parentId">The identifier of the component object being referenced.</param>
    ///<param name="childId">The idenifier of the IsApplicable being set to the MasterLicenseAgreement.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void SetIsApplicableForMasterLicenseAgreementById(
        Guid parentId,
        Guid childId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // The clear must run before the form for the same reason as IsInstalled. The two use the
        // same InventoryRule type but separate association names, so clearing one never touches
        // the other.
        ClearIsApplicableForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"),
                parentId,
                new Guid[] { childId });
    }

    ///<summary>
    ///A method to get the ServiceDeskIncidentsForAsset for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskIncidentsForAsset for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskIncident[] GetServiceDeskIncidentsForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        return GetServiceDeskIncidentsForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to get the ServiceDeskIncidentsForAsset for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    ///<returns>The ServiceDeskIncidentsForAsset for the MasterLicenseAgreement specified.</returns>
    public ServiceDeskIncident[] GetServiceDeskIncidentsForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // The incident association name must match the one given to GetGuidForEnum in the Clear
        // and Remove methods below.
        return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(
            masterLicenseAgreementId,
            "ServiceDeskIncidentsForMasterLicenseAgreement",
            Type.GetType("LorveTra.MasterLicenseAgreement"),
            Type.GetType("LorveTra.ServiceDeskIncident"),
            nsName,
            token,
            useHttps);
    }

    ///<summary>
    ///A method to clear the ServiceDeskIncidentsForAsset for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskIncidentsForMasterLicenseAgreement(
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ClearServiceDeskIncidentsForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
    }
    
    ///<summary>
    ///A method to clear the ServiceDeskIncidentsForAsset for a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void ClearServiceDeskIncidentsForMasterLicenseAgreementById(
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskIncident[] currentResources = GetServiceDeskIncidentsForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
        // Only the incidents found by this read are unlinked. With none found, no BreakAssociation
        // call is made.
        if (currentResources != null && currentResources.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                ServiceHelper.BuildGuidsFromResources(currentResources));
        }
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskIncidentsForAsset from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskIncidents">The list of ServiceDeskIncidentsForAsset being removed.</param>
    ///<param name="masterLicenseAgreement">The component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskIncidentsForMasterLicenseAgreement(
        ServiceDeskIncident[] serviceDeskIncidents,
        MasterLicenseAgreement masterLicenseAgreement,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        // Only the given incidents are unlinked. Other incident links stay.
        RemoveServiceDeskIncidentsForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), masterLicenseAgreement.Id, nsName, token, useHttps);
    }

    ///<summary>
    ///A method to remove a list of ServiceDeskIncidentsForAsset from a MasterLicenseAgreement.
    ///</summary>
    /// 
    ///<param name="serviceDeskIncidentsIds">The list of ServiceDeskIncidentsForAsset being removed.</param>
    ///<param name="masterLicenseAgreementId">The identifier of the component object being referenced.</param>
    ///<param name="nsName">The Namespace Service URL</param>
    ///<param name="token">Authentication token for the SMP service</param>
    public void RemoveServiceDeskIncidentsForMasterLicenseAgreementById(
        Guid[] serviceDeskIncidentsIds,
        Guid masterLicenseAgreementId,
        string nsName,
        ProxySecurityToken token,
        bool useHttps) {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // With no ids given, nothing is sent. Otherwise only the listed incidents are unlinked and
        // other links stay.
        if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMasterLicenseAgreement"),
                masterLicenseAgreementId,
                serviceDeskIncidentsIds);
        }
    }
}
}
