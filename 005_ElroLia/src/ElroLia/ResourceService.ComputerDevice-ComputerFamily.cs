using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.AttributeLogic;
using JalteZa.Framework.Messaging;

namespace ElroLia
{
    /// <summary>
    /// This class is to be used to save, update and search for Resources and Resource Data.
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// Saves a ComputerDevice to the Resource Server.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice to save.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerDevice should be saved in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>GUID of the ComputerDevice.</returns>
        public Guid SaveComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A service proxy is obtained for the namespace, token and protocol given. Each public
            // method here obtains its own proxy rather than sharing one.
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Id marks an object that has never been saved. The resource is created on
            // the server first, so that it has a real GUID before its data is written by
            // SaveResource below.
            if (computerDevice.Id.Equals(Guid.Empty))
            {
                newResource = true;
                // Type.GetType with a bare type name only resolves types in the calling assembly
                // or mscorlib. If ElroLia.ComputerDevice moves to another assembly, this returns
                // null.
                ComputerDevice newResourceChild = ((ComputerDevice)ServiceHelper.CreateResource(computerDevice.Name, computerDevice.Description, computerDevice.ParentFolderGUID, Type.GetType("ElroLia.ComputerDevice"), nsName, token, useHttps));
                // The Id is written through SetProtectedInfo rather than a setter. From here on,
                // computerDevice carries the server-assigned GUID, so a second call to
                // SaveComputerDevice updates this resource instead of creating another one.
                computerDevice.SetProtectedInfo("_id", newResourceChild.Id);
                // The owner namespace, creation date and creator are copied from the freshly
                // created resource. The local object then matches the server record that
                // CreateResource just produced.
                computerDevice.OwnerNSGUID = newResourceChild.OwnerNSGUID;
                computerDevice.CreateDate = newResourceChild.CreateDate;
                computerDevice.CreatedBy = newResourceChild.CreatedBy;
            }
            // This step must follow the Id assignment above. Otherwise the ResourceData for a new
            // device would be built with Guid.Empty and would not target the resource created a
            // moment ago.
            ResourceData resourceChildData = ServiceHelper.CreateResourceDataFromResource(computerDevice);
            ArrayList classDataList = new ArrayList();
            ArrayList auditRowList = new ArrayList();
            // Audit rows are sent only for a new resource or when the Audit attribute is dirty. In
            // every other case classDataList stays empty and SaveResource receives an empty
            // ClassData array. A null Audit is never sent, even for a new resource.
            if (computerDevice.Audit != null && (newResource || computerDevice.IsDirty("Audit")))
            {
                Audit[] auditCollection = computerDevice.Audit;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                auditRowList.Clear();
                foreach (Audit dataClassRow in auditCollection)
                {
                    // Null entries in the Audit array are skipped, so they never reach the server
                    // as rows.
                    if (dataClassRow != null) auditRowList.Add(dataClassRow.MyDataRow);
                }
                // The emptiness test uses the length of the Audit array, not the number of rows
                // collected. For example, an array of 3 entries with 1 null sends 2 rows. An array
                // of 2 null entries sends 0 rows and does not call RemoveDataClassFromResource.
                if (auditCollection.Length == 0)
                {
                    // A dirty but empty Audit array means the device should have no audit data.
                    // The whole Audit data class is therefore removed from the resource before the
                    // save. For a new resource this removal runs against the GUID created above.
                    rmService.RemoveDataClassFromResource(computerDevice.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    dataClassData.DataRows = (DataClassRowData[])auditRowList.ToArray(typeof(DataClassRowData));
                }
                // The DataClassData entry is added in both branches. In the empty case it is added
                // with no DataRows assigned.
                classDataList.Add(dataClassData);
            }
            resourceChildData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
            // Name, description and the attributes carried by CreateResourceDataFromResource are
            // written together with any Audit class data in this single call.
            rmService.SaveResource(resourceChildData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, the
            // flags remain set and a later call sends the Audit rows again.
            computerDevice.ClearDirtyAttributes();

            // For a new device this is the GUID assigned by CreateResource above. For an existing
            // device it is the Id it already had.
            return resourceChildData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes a ComputerDevice from the Resource Server.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice to delete.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerDevice should be deleted from.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void DeleteComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // computerDevice must not be null, because its Id is read directly. A device that was
            // never saved has Guid.Empty as its Id, and that is what is passed on.
            DeleteComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes a ComputerDevice from the Resource Server.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the ComputerDevice to delete.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerDevice should be deleted from.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void DeleteComputerDeviceById(Guid computerDeviceId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The resource is deleted by GUID only. Associations and data classes are not touched
            // here first.
            rmService.DeleteResource(computerDeviceId);
        }

    
        /// <summary>
        /// Gets the related SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of SoftwareRelease objects containing the result of the query.</returns>
        public SoftwareRelease[] GetSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // computerDevice must be non-null. Only its Id is used, so other fields may be stale.
            return GetSoftwareReleaseForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the related SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of SoftwareRelease objects containing the result of the query.</returns>
        public SoftwareRelease[] GetSoftwareReleaseForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relationship name string selects which association is read. It must match the
            // name passed to EnumHelper.GetGuidForEnum in the clear, remove and set methods for
            // the same link.
            return ((SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(computerDeviceId, "SoftwareReleaseForComputerDevice", Type.GetType("ElroLia.ComputerDevice"), Type.GetType("ElroLia.SoftwareRelease"), nsName, token, useHttps));
        }

        /// <summary>
        /// Clears the related SoftwareRelease for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareReleaseForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the related SoftwareRelease for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearSoftwareReleaseForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaking requires the child GUIDs, so the current links are read first. This costs
            // one extra round trip, and the GUIDs come from the same relationship name used in the
            // break below.
            SoftwareRelease[] associatedResources = GetSoftwareReleaseForComputerDeviceById(computerDeviceId, nsName, token, useHttps);
            // With no linked resources the server is not called at all, so clearing an unlinked
            // device is a no-op rather than an error.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                // The relationship is identified by the GUID mapped from its name. The name here
                // must match the one used in GetSoftwareReleaseForComputerDeviceById, or the links
                // read would differ from the links broken.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"), computerDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }
        
        /// <summary>
        /// Removes the associations to the given SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="softwareRelease">The SoftwareRelease children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDevice">The parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveSoftwareReleaseForComputerDevice(SoftwareRelease[] softwareRelease, ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources turns the objects into GUIDs. The Id overload then decides
            // whether anything is sent, based on the length of that array.
            RemoveSoftwareReleaseForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(softwareRelease), computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the associations to the given SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="softwareReleaseIds">The GUIDs of the SoftwareRelease children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveSoftwareReleaseForComputerDeviceById(Guid[] softwareReleaseIds , Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty GUID array skips the server call. The proxy is still obtained, so an
            // invalid namespace or token can fail here even when there is nothing to remove.
            if (softwareReleaseIds != null && softwareReleaseIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"), computerDeviceId, softwareReleaseIds);
            }
        }


        /// <summary>
        /// Sets the specified resource as the single related SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The parent ComputerDevice to set the association with the child on.</param>
        /// <param name="softwareRelease">The SoftwareRelease to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null. Only their Ids reach the server.
            SetSoftwareReleaseForComputerDeviceById(computerDevice.Id, softwareRelease.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related SoftwareRelease for the specified ComputerDevice.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerDevice to set the association with the child on.</param>
        /// <param name="childId">The GUID of the SoftwareRelease to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetSoftwareReleaseForComputerDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Existing links are cleared first so that, once FormAssociation runs, childId is the
            // only SoftwareRelease linked to parentId. The two calls are separate server requests.
            // If FormAssociation fails, the parent is left with no SoftwareRelease at all.
            ClearSoftwareReleaseForComputerDeviceById(parentId, nsName, token, useHttps);
            // The child is passed as a one-element array, so this always links exactly one
            // SoftwareRelease.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Gets the related hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerDevice objects containing the result of the query.</returns>
        public ComputerDevice[] GetHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetHostsComputerDeviceForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the related hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerDevice objects containing the result of the query.</returns>
        public ComputerDevice[] GetHostsComputerDeviceForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Parent and child are both ComputerDevice, so the result lists devices linked to this
            // device under the hosts relationship.
            return ((ComputerDevice[])ServiceHelper.GetAssociatedResourcesForParent(computerDeviceId, "HostsComputerDeviceForComputerDevice", Type.GetType("ElroLia.ComputerDevice"), Type.GetType("ElroLia.ComputerDevice"), nsName, token, useHttps));
        }

        /// <summary>
        /// Clears the related hosts ComputerDevice for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearHostsComputerDeviceForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the related hosts ComputerDevice for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearHostsComputerDeviceForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The linked host devices are read first because BreakAssociation needs their GUIDs.
            // When none are linked, nothing is sent.
            ComputerDevice[] associatedResources = GetHostsComputerDeviceForComputerDeviceById(computerDeviceId, nsName, token, useHttps);
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"), computerDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }
        
        /// <summary>
        /// Removes the associations to the given hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="hostsComputerDevice">The ComputerDevice children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDevice">The parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveHostsComputerDeviceForComputerDevice(ComputerDevice[] hostsComputerDevice, ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The objects are reduced to their GUIDs, and the Id overload skips the call when that
            // array is empty.
            RemoveHostsComputerDeviceForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(hostsComputerDevice), computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the associations to the given hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="hostsComputerDeviceIds">The GUIDs of the ComputerDevice children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveHostsComputerDeviceForComputerDeviceById(Guid[] hostsComputerDeviceIds , Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input means nothing is broken. Only the GUIDs listed are unlinked;
            // other host links stay.
            if (hostsComputerDeviceIds != null && hostsComputerDeviceIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"), computerDeviceId, hostsComputerDeviceIds);
            }
        }


        /// <summary>
        /// Sets the specified resource as the single related hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The parent ComputerDevice to set the association with the child on.</param>
        /// <param name="hostsComputerDevice">The ComputerDevice to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, ComputerDevice hostsComputerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both devices must be non-null. Only their Ids are passed on.
            SetHostsComputerDeviceForComputerDeviceById(computerDevice.Id, hostsComputerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related hosts ComputerDevice for the specified ComputerDevice.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerDevice to set the association with the child on.</param>
        /// <param name="childId">The GUID of the ComputerDevice to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetHostsComputerDeviceForComputerDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming leaves childId as the single host link. This is not atomic,
            // so a failure in FormAssociation leaves the device with no host link.
            ClearHostsComputerDeviceForComputerDeviceById(parentId, nsName, token, useHttps);
            // A device may be linked to another ComputerDevice here, because both parent and child
            // types are ComputerDevice.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsInstalledForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsInstalledForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result is cast to InventoryRule[] and indexed directly. The Length check relies
            // on GetAssociatedResourcesForParent returning an array.
            InventoryRule[] result = ((InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerDeviceId, "IsInstalledForComputerDevice", Type.GetType("ElroLia.ComputerDevice"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps));
            // When several InventoryRules are linked, only the first one the server returns is
            // given back. Order follows whatever GetAssociatedResourcesForParent yields.
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Clears a single related InventoryRule for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearIsInstalledForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears a single related InventoryRule for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearIsInstalledForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // This uses the single-result getter, so at most one association is broken per call.
            // Any extra IsInstalled links are left in place.
            InventoryRule associatedResource = GetIsInstalledForComputerDeviceById(computerDeviceId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerDevice"), computerDeviceId, new Guid[]{associatedResource.Id});
            }
        }

     
        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The parent ComputerDevice to set the association with the child on.</param>
        /// <param name="isInstalled">The InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetIsInstalledForComputerDevice(ComputerDevice computerDevice, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null. Only their Ids are used.
            SetIsInstalledForComputerDeviceById(computerDevice.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerDevice to set the association with the child on.</param>
        /// <param name="childId">The GUID of the InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetIsInstalledForComputerDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first InventoryRule returned by the getter is broken by the clear. If
            // several IsInstalled links exist, the others remain after this set.
            ClearIsInstalledForComputerDeviceById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerDevice"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsApplicableForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsApplicableForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the first linked InventoryRule is returned. An empty result yields null rather
            // than an empty array.
            InventoryRule[] result = ((InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerDeviceId, "IsApplicableForComputerDevice", Type.GetType("ElroLia.ComputerDevice"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps));
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Clears a single related InventoryRule for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearIsApplicableForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears a single related InventoryRule for the specified ComputerDevice. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearIsApplicableForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first IsApplicable link is broken. When there is none, the server is not
            // called.
            InventoryRule associatedResource = GetIsApplicableForComputerDeviceById(computerDeviceId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerDevice"), computerDeviceId, new Guid[]{associatedResource.Id});
            }
        }

     
        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The parent ComputerDevice to set the association with the child on.</param>
        /// <param name="isApplicable">The InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetIsApplicableForComputerDevice(ComputerDevice computerDevice, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null. Only their Ids are used.
            SetIsApplicableForComputerDeviceById(computerDevice.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerDevice to set the association with the child on.</param>
        /// <param name="childId">The GUID of the InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetIsApplicableForComputerDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear breaks only the first IsApplicable link the getter returns. Any further
            // links survive alongside childId.
            ClearIsApplicableForComputerDeviceById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerDevice"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Gets many related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to get the associated children.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of InventoryRule objects containing the result of the query.</returns>
        public InventoryRule[] GetDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets many related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to get the associated children.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of InventoryRule objects containing the result of the query.</returns>
        public InventoryRule[] GetDefaultPackageRuleForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike the IsInstalled and IsApplicable getters, this returns every linked rule.
            return ((InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerDeviceId, "DefaultPackageRuleForComputerDevice", Type.GetType("ElroLia.ComputerDevice"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps));
        }

        /// <summary>
        /// Clears any related InventoryRule for the specified ComputerDevice. If there are no related InventoryRule then no action is taken.
        /// </summary>
        /// <param name="computerDevice">The ComputerDevice parent to clear any association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForComputerDeviceById(computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears any related InventoryRule for the specified ComputerDevice. If there are no related InventoryRule then no action is taken.
        /// </summary>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice to clear any association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearDefaultPackageRuleForComputerDeviceById(Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every linked DefaultPackageRule is collected and broken in a single call. An empty
            // result skips the call.
            InventoryRule[] associatedResources = GetDefaultPackageRuleForComputerDeviceById(computerDeviceId, nsName, token, useHttps);
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"), computerDeviceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }
        
        /// <summary>
        /// Removes the associations to the given InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="defaultPackageRule">The InventoryRule children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDevice">The parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveDefaultPackageRuleForComputerDevice(InventoryRule[] defaultPackageRule, ComputerDevice computerDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The rules are converted to GUIDs. The Id overload does nothing for an empty result.
            RemoveDefaultPackageRuleForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the associations to the given InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="defaultPackageRuleIds">The GUIDs of the InventoryRule children that are paired in association with the ComputerDevice whose associations will be removed.</param>
        /// <param name="computerDeviceId">The GUID of the parent ComputerDevice that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveDefaultPackageRuleForComputerDeviceById(Guid[] defaultPackageRuleIds , Guid computerDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed rules are unlinked. A null or empty array results in no
            // BreakAssociation call.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"), computerDeviceId, defaultPackageRuleIds);
            }
        }


        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="computerDevice">The parent ComputerDevice to set the association with the child on.</param>
        /// <param name="defaultPackageRule">The InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null. Only their Ids are used.
            SetDefaultPackageRuleForComputerDeviceById(computerDevice.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related InventoryRule for the specified ComputerDevice.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerDevice to set the association with the child on.</param>
        /// <param name="childId">The GUID of the InventoryRule to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerDevice is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetDefaultPackageRuleForComputerDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // All current DefaultPackageRule links are broken before childId is linked. Once both
            // calls succeed, the device has exactly one, even though the getter allows many.
            ClearDefaultPackageRuleForComputerDeviceById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Gets a collection of ComputerFamily objects that correspond to the specified GUIDs.
        /// </summary>
        /// <param name="ids">Collection of ComputerFamily GUIDs to look up.</param>
        /// <param name="fetchDataWith">An array containing any DataClasses that should be fetched with the query. If blank, all data classes will be fetched.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerFamily objects containing the result of the query.</returns>
        public ComputerFamily[] GetComputerFamilyByIds(Guid[] ids, ComputerFamilyDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith limits which data classes are loaded with each family. The cast
            // assumes the helper returns a ComputerFamily array.
            return ((ComputerFamily[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerFamily"), nsName, token, useHttps));
        }

        /// <summary>
        /// Gets all ComputerFamily objects.
        /// </summary>
        /// <param name="fetchDataWith">An array containing any DataClasses that should be fetched with the query. If blank, all data classes will be fetched.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerFamily objects containing the result of the query.</returns>
        public ComputerFamily[] GetAllComputerFamilies(ComputerFamilyDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Every ComputerFamily in the namespace is returned, so the cost grows with the number
            // of families.
            return ((ComputerFamily[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerFamily"), fetchDataWith, nsName, token, useHttps));
        }

        /// <summary>
        /// Saves a ComputerFamily to the Resource Server.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily to save.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerFamily should be saved in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>GUID of the ComputerFamily.</returns>
        public Guid SaveComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Id marks an unsaved family. The resource is created first so that the
            // SaveResource call below has a real GUID to write to.
            if (computerFamily.Id.Equals(Guid.Empty))
            {
                newResource = true;
                ComputerFamily newResourceChild = ((ComputerFamily)ServiceHelper.CreateResource(computerFamily.Name, computerFamily.Description, computerFamily.ParentFolderGUID, Type.GetType("ElroLia.ComputerFamily"), nsName, token, useHttps));
                // From here on, computerFamily holds the server-assigned GUID, so a repeated save
                // updates the same resource rather than creating a second one.
                computerFamily.SetProtectedInfo("_id", newResourceChild.Id);
                computerFamily.OwnerNSGUID = newResourceChild.OwnerNSGUID;
                computerFamily.CreateDate = newResourceChild.CreateDate;
                computerFamily.CreatedBy = newResourceChild.CreatedBy;
            }
            // This step must come after the Id assignment, or a new family's data would be built
            // against Guid.Empty.
            ResourceData resourceChildData = ServiceHelper.CreateResourceDataFromResource(computerFamily);
            ArrayList classDataList = new ArrayList();
            ArrayList auditRowList = new ArrayList();
            // Audit rows are sent only for a new resource or when Audit is dirty. A null Audit is
            // never sent. Otherwise ClassData goes out as an empty array.
            if (computerFamily.Audit != null && (newResource || computerFamily.IsDirty("Audit")))
            {
                Audit[] auditCollection = computerFamily.Audit;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                auditRowList.Clear();
                foreach (Audit dataClassRow in auditCollection)
                {
                    if (dataClassRow != null) auditRowList.Add(dataClassRow.MyDataRow);
                }
                // The emptiness test uses the Audit array length, not the number of non-null rows.
                // An array holding only nulls sends no rows and removes nothing.
                if (auditCollection.Length == 0)
                {
                    // A dirty but empty Audit array removes the whole Audit data class from the
                    // family before the save.
                    rmService.RemoveDataClassFromResource(computerFamily.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    dataClassData.DataRows = (DataClassRowData[])auditRowList.ToArray(typeof(DataClassRowData));
                }
                classDataList.Add(dataClassData);
            }
            resourceChildData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
            rmService.SaveResource(resourceChildData);
            // Dirty flags are cleared only once SaveResource succeeds. A failed save leaves them
            // set, so a retry resends Audit.
            computerFamily.ClearDirtyAttributes();

            // For a new family this is the GUID created above; otherwise it is the existing Id.
            return resourceChildData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes a ComputerFamily from the Resource Server.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily to delete.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerFamily should be deleted from.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void DeleteComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // computerFamily must be non-null. An unsaved family passes Guid.Empty on to the
            // delete.
            DeleteComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes a ComputerFamily from the Resource Server.
        /// </summary>
        /// <param name="computerFamilyId">The GUID of the ComputerFamily to delete.</param>
        /// <param name="nsName">The Name String of the Namespace this ComputerFamily should be deleted from.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void DeleteComputerFamilyById(Guid computerFamilyId , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // The family is deleted by GUID in a single call, with no prior clearing of its links.
            rmService.DeleteResource(computerFamilyId);
        }
 
        /// <summary>
        /// Gets the related ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily parent to get the associated children.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerModel objects containing the result of the query.</returns>
        public ComputerModel[] GetComputerModelForComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetComputerModelForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the related ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerFamilyId">The GUID of the parent ComputerFamily to get the associated children.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>Collection of ComputerModel objects containing the result of the query.</returns>
        public ComputerModel[] GetComputerModelForComputerFamilyById(Guid computerFamilyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relationship name passed here must match the one used for
            // ComputerModelForComputerFamily in the clear, remove and set methods.
            return ((ComputerModel[])ServiceHelper.GetAssociatedResourcesForParent(computerFamilyId, "ComputerModelForComputerFamily", Type.GetType("ElroLia.ComputerFamily"), Type.GetType("ElroLia.ComputerModel"), nsName, token, useHttps));
        }

        /// <summary>
        /// Clears the related ComputerModel for the specified ComputerFamily. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily parent to clear any association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearComputerModelForComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearComputerModelForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the related ComputerModel for the specified ComputerFamily. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerFamilyId">The GUID of the parent ComputerFamily to clear any association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearComputerModelForComputerFamilyById(Guid computerFamilyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every ComputerModel linked to the family is broken in one call. An empty result
            // sends nothing.
            ComputerModel[] associatedResources = GetComputerModelForComputerFamilyById(computerFamilyId, nsName, token, useHttps);
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"), computerFamilyId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }
        
        /// <summary>
        /// Removes the associations to the given ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerModel">The ComputerModel children that are paired in association with the ComputerFamily whose associations will be removed.</param>
        /// <param name="computerFamily">The parent ComputerFamily that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveComputerModelForComputerFamily(ComputerModel[] computerModel, ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The models are converted to GUIDs, and an empty array leads to no server call.
            RemoveComputerModelForComputerFamilyById(ServiceHelper.BuildGuidsFromResources(computerModel), computerFamily.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the associations to the given ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerModelIds">The GUIDs of the ComputerModel children that are paired in association with the ComputerFamily whose associations will be removed.</param>
        /// <param name="computerFamilyId">The GUID of the parent ComputerFamily that we are going to break the association on.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void RemoveComputerModelForComputerFamilyById(Guid[] computerModelIds , Guid computerFamilyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed models are unlinked from the family. Null or empty input is ignored.
            if (computerModelIds != null && computerModelIds.Length > 0)
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"), computerFamilyId, computerModelIds);
            }
        }


        /// <summary>
        /// Sets the specified resource as the single related ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerFamily">The parent ComputerFamily to set the association with the child on.</param>
        /// <param name="computerModel">The ComputerModel to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetComputerModelForComputerFamily(ComputerFamily computerFamily, ComputerModel computerModel, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null. Only their Ids are used.
            SetComputerModelForComputerFamilyById(computerFamily.Id, computerModel.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource as the single related ComputerModel for the specified ComputerFamily.
        /// </summary>
        /// <param name="parentId">The GUID of the parent ComputerFamily to set the association with the child on.</param>
        /// <param name="childId">The GUID of the ComputerModel to set as the associated child for the specified parent.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void SetComputerModelForComputerFamilyById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // All ComputerModel links for the family are broken before the new one is formed. The
            // family then ends with exactly childId. A failure between the two calls leaves it
            // with none.
            ClearComputerModelForComputerFamilyById(parentId, nsName, token, useHttps);
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily parent to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsInstalledForComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a single related InventoryRule for the specified ComputerFamily.
        /// </summary>
        /// <param name="computerFamilyId">The GUID of the parent ComputerFamily to get the associated child.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        /// <returns>The related InventoryRule, or null if there is none.</returns>
        public InventoryRule GetIsInstalledForComputerFamilyById(Guid computerFamilyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The same relationship name, IsInstalledForComputerFamily, must be used by the
            // matching clear and set calls.
            InventoryRule[] result = ((InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerFamilyId, "IsInstalledForComputerFamily", Type.GetType("ElroLia.ComputerFamily"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps));
            // Only the first linked InventoryRule is returned. With no link, the caller gets null.
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// Clears a single related InventoryRule for the specified ComputerFamily. If there are no related Resources, then no action is taken.
        /// </summary>
        /// <param name="computerFamily">The ComputerFamily parent to clear the current association.</param>
        /// <param name="nsName">The Name String of the Namespace the ComputerFamily is in.</param>
        /// <param name="token">The Security Token either created via the WorkFlowServices.CreateSecurityToken() method or received from the Workflow hosting environment.</param>
        /// <param name="useHttps">Boolean indicating whether the Https protocol should be used for communication with the Resource Server.</param>
        public void ClearIsInstalledForComputerFamily(ComputerFamily computerFamily, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // computerFamily must be non-null. Only its Id is used.
            ClearIsInstalledForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
        }
    }
}
