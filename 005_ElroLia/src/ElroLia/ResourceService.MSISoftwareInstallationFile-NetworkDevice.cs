using System;
using System.Data;
using System.Collections;
using JalteZa.Core;
using Alvovio.Workflow.Core;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Runtime.CompilerServices;

namespace ElroLia
{
    /// <summary>
    /// Provides methods for ResourceService resources.
    /// </summary>
    public partial class ResourceService
    {

        /// <summary>
        /// Add or update an MSISoftwareInstallationFile as one of the Default Package Rule For an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetDefaultPackageRuleForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearDefaultPackageRuleForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the NDA resources with the given ids. For data classes, fetchDataWith Data parameter can be null/empty/used to 
        /// specify data classes to fetch with each result.
        /// </summary>
        /// <param name="ids">Guids of the Resources to fetch.</param>
        /// <param name="fetchDataWith">Results to fetch with options for data classes by type.</param>
        /// <returns>Array of NDAs</returns>
    	public NDA[] GetNDAByIds( Guid[] ids, NDADataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            return (NDA[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(NDA), nsName, token, useHttps);
		}
        /// <summary>
        /// Return all NDAs. Use the fetchDataWith parameter to filter resources and specify data classes to fetch 
        /// in the results. null/empty fetchDataWith parameter means don't filter resources and don't fetch
        /// data classes in the results.
        /// </summary>
        /// <param name="fetchDataWith">Results to fetch with options for data classes by type.</param>
        /// <returns>Array of NDAs</returns>
    	public NDA[] GetAllNDAs(NDADataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            return (NDA[])ServiceHelper.GetAllResourcesOfType(typeof(NDA), fetchDataWith, nsName, token, useHttps);
		}
        /// <summary>
        /// Save an NDA resource
        /// </summary>
        /// <param name="nDA">nDA values to save (autogenerate Guid with Guid.Empty). Dirty values are used to only save changed data classes.</param>
        /// <returns>Guid of saved object</returns>
    	public Guid SaveNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

            // Set to true only when this call creates the resource. It makes every non-null data
            // class get sent on a new record, even if its dirty flag was never raised.
            bool createDataClass = false;
           
            // Guid.Empty is the signal to create. Any other id is treated as an existing resource
            // and only its dirty data classes are saved.
            if (nDA.Id.Equals(Guid.Empty))
            {
                // create the base object
                createDataClass = true;
                // The base resource has to exist before the data classes can be saved, so it is
                // created first with just the name, description and parent folder.
                NDA newNDA = (NDA) ServiceHelper.CreateResource(nDA.Name, nDA.Description, nDA.ParentFolderGUID, typeof(NDA), nsName, token, useHttps);
                // update the nDA object that was passed in...
                nDA.SetProtectedInfo("_id", newNDA.Id);
                // The server-assigned values are copied back onto the caller's object. After the
                // call the caller holds the real id and owner, not Guid.Empty.
                nDA.OwnerNSGUID = newNDA.OwnerNSGUID;
                nDA.CreateDate = newNDA.CreateDate;
                nDA.CreatedBy = newNDA.CreatedBy;
            }

            // save the data classes...
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(nDA);

            // dataClassList collects one entry per data class that will be sent. Only those
            // entries reach SaveResource; untouched classes are left as they are on the server.
            ArrayList dataClassList = new ArrayList();
            // This row buffer is shared by the multi-row data classes and cleared before each one.
            // ToArray copies it out, so reusing it does not change rows already assigned.
            ArrayList dataClassRowList = new ArrayList();

            // AssociatedDocuments
            if (nDA.AssociatedDocuments != null && (createDataClass == true ||  nDA.IsDirty("AssociatedDocuments")))
            {
                // A null property skips this block entirely, so the stored rows are kept. Only an
                // empty array leads to removal.
                AssociatedDocuments[] associatedDocuments = nDA.AssociatedDocuments;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "AssociatedDocuments";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                // The buffer may still hold rows from an earlier data class, so it is cleared
                // before it is filled.
                dataClassRowList.Clear();
                foreach (AssociatedDocuments dataClassRow in associatedDocuments)
                {
                    // Null entries are dropped. An array of three with one null sends two rows.
                    if (dataClassRow != null)
                        dataClassRowList.Add(dataClassRow.MyDataRow);
                }

                // An empty array removes the data class from the resource at once through its own
                // call, before SaveResource runs. The entry is still added below, but with no rows
                // set.
                if (associatedDocuments.Length == 0)
                    proxyService.RemoveDataClassFromResource(nDA.Id, dataClassData.DataClassGUID);
                else
                    dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
                    
                // The entry is added in both branches, after removal as well as after filling.
                dataClassList.Add(dataClassData);
            }

            // Audit
            if (nDA.Audit != null && (createDataClass == true ||  nDA.IsDirty("Audit")))
            {
                // This follows the same rules as AssociatedDocuments: null skips the block, an
                // empty array removes the class, and null rows are dropped.
                Audit[] audit = nDA.Audit;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                // The buffer is cleared so rows from AssociatedDocuments are not sent as Audit
                // rows.
                dataClassRowList.Clear();
                foreach (Audit dataClassRow in audit)
                {
                    if (dataClassRow != null)
                        dataClassRowList.Add(dataClassRow.MyDataRow);
                }

                // An empty Audit array removes the data class on the server before the main save.
                if (audit.Length == 0)
                    proxyService.RemoveDataClassFromResource(nDA.Id, dataClassData.DataClassGUID);
                else
                    dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
                    
                dataClassList.Add(dataClassData);
            }

            // Comment
            if (nDA.Comment != null && (createDataClass == true ||  nDA.IsDirty("Comment")))
            {
                // Comment is a single-row data class. Its one row is sent as a one-element array,
                // and there is no empty case that removes it.
                Comment comment = nDA.Comment;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Comment";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

                // The whole row is sent, not only the fields that changed.
                dataClassData.DataRows = new DataClassRowData[] { comment.MyDataRow };
                    
                dataClassList.Add(dataClassData);
            }

            // ContractDetails
            if (nDA.ContractDetails != null && (createDataClass == true ||  nDA.IsDirty("ContractDetails")))
            {
                // ContractDetails is a single-row class, handled the same way as Comment.
                ContractDetails contractDetails = nDA.ContractDetails;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "ContractDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");

                dataClassData.DataRows = new DataClassRowData[] { contractDetails.MyDataRow };
                    
                dataClassList.Add(dataClassData);
            }

            // InternalReference
            if (nDA.InternalReference != null && (createDataClass == true ||  nDA.IsDirty("InternalReference")))
            {
                // InternalReference is a single-row class, handled the same way as Comment.
                InternalReference internalReference = nDA.InternalReference;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "InternalReference";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");

                dataClassData.DataRows = new DataClassRowData[] { internalReference.MyDataRow };
                    
                dataClassList.Add(dataClassData);
            }

            // NDADetails
            if (nDA.NDADetails != null && (createDataClass == true ||  nDA.IsDirty("NDADetails")))
            {
                // NDADetails is a single-row class, handled the same way as Comment.
                NDADetails nDADetails = nDA.NDADetails;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "NDADetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NDADetails");

                dataClassData.DataRows = new DataClassRowData[] { nDADetails.MyDataRow };
                    
                dataClassList.Add(dataClassData);
            }

            // StandardContractInformation
            if (nDA.StandardContractInformation != null && (createDataClass == true ||  nDA.IsDirty("StandardContractInformation")))
            {
                // StandardContractInformation is a single-row class, handled the same way as
                // Comment.
                StandardContractInformation standardContractInformation = nDA.StandardContractInformation;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "StandardContractInformation";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");

                dataClassData.DataRows = new DataClassRowData[] { standardContractInformation.MyDataRow };
                    
                dataClassList.Add(dataClassData);
            }

            // Only the data classes chosen above are attached. With no dirty classes on an
            // existing record, an empty array is sent along with the base resource data.
            resourceData.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));

            // Everything collected above is sent in one save call. The removals for empty arrays
            // have already been made by this point.
            proxyService.SaveResource(resourceData);

            // Dirty flags are cleared only after SaveResource returns. If the save throws, the
            // flags stay set and a retry sends the same data classes again.
            nDA.ClearDirtyAttributes();

            // resourceData was built after the new id was written onto nDA, so for a new record
            // this returns the id the server assigned.
            return resourceData.ResourceGUID;

		}
        /// <summary>
        /// Remove NDA and any data classes.
        /// </summary>
        /// <param name="nDA">nDA to delete.</param>
    	public void DeleteNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Only the id is used, so any unsaved changes on the object make no difference. A null
            // nDA throws here.
            this.DeleteNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Remove NDA and any data classes given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to delete.</param>
    	public void DeleteNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);

            // The resource is deleted by id alone. Its data classes are not removed separately
            // here.
            proxyService.DeleteResource(nDAId);
		}
        /// <summary>
        /// Returns the location for the given NDA
        /// </summary>
        /// <param name="nDA">nDA to find.</param>
        /// <returns>Location that is related to the given NDA.</returns>
    	public Location GetLocationForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            return GetLocationForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Returns the location for the given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to look for.</param>
        /// <returns>Location that is related to the given nDAId.</returns>
    	public Location GetLocationForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The association is read from the server on every call. Nothing is cached.
            Location[] list = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId,
                "LocationForNDA",
                typeof(NDA),
                typeof(Location),
                nsName,
                token,
                useHttps);
            // Only the first location is returned, and null is returned when there is none.
            // Callers must handle null.
            if (list.Length > 0)
                return list[0];
            else
                return null;
		}
        /// <summary>
        /// Clear this association for the given NDA
        /// </summary>
        /// <param name="nDA">nDA look in.</param>
    	public void ClearLocationForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            ClearLocationForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear this association given the nDA id
        /// </summary>
        /// <param name="nDAId">id of the nDA to look in.</param>
    	public void ClearLocationForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current location is looked up first, because BreakAssociation needs the child
            // id.
            Location location = GetLocationForNDAById(nDAId, nsName, token, useHttps);
            // With no location linked, the call does nothing and makes no break request.
            if (location != null)
            {
                // Only the one location returned by the lookup is unlinked.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNDA"), nDAId, new Guid[] { location.Id });
            }
		}
        /// <summary>
        /// Set this as the Location for an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetLocationForNDA(NDA nDA, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // A null nDA or location throws before any server call is made.
            this.SetLocationForNDAById(nDA.Id, location.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Set this as the Location for an NDA given just id.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetLocationForNDAById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearLocationForNDAById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNDA"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the assignedUser for the given NDA
        /// </summary>
        /// <param name="nDA">nDA to find.</param>
        /// <returns>User that is related to the given NDA.</returns>
    	public User GetAssignedUserForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            return GetAssignedUserForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Returns the assignedUser for the given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to look for.</param>
        /// <returns>User that is related to the given nDAId.</returns>
    	public User GetAssignedUserForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The association is read from the server on every call.
            User[] list = (User[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId,
                "AssignedUserForNDA",
                typeof(NDA),
                typeof(User),
                nsName,
                token,
                useHttps);
            // Only the first user is returned, and null is returned when there is none.
            if (list.Length > 0)
                return list[0];
            else
                return null;
		}
        /// <summary>
        /// Clear this association for the given NDA
        /// </summary>
        /// <param name="nDA">nDA look in.</param>
    	public void ClearAssignedUserForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            ClearAssignedUserForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear this association given the nDA id
        /// </summary>
        /// <param name="nDAId">id of the nDA to look in.</param>
    	public void ClearAssignedUserForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current user is looked up first to get the child id to unlink.
            User user = GetAssignedUserForNDAById(nDAId, nsName, token, useHttps);
            // With no user linked, the call does nothing.
            if (user != null)
            {
                // Only the single user that was found is unlinked.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForNDA"), nDAId, new Guid[] { user.Id });
            }
		}
        /// <summary>
        /// Set this as the AssignedUser for an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetAssignedUserForNDA(NDA nDA, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // A null nDA or assignedUser throws before any server call is made.
            this.SetAssignedUserForNDAById(nDA.Id, assignedUser.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Set this as the AssignedUser for an NDA given just id.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetAssignedUserForNDAById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearAssignedUserForNDAById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForNDA"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the isInstalled for the given NDA
        /// </summary>
        /// <param name="nDA">nDA to find.</param>
        /// <returns>InventoryRule that is related to the given NDA.</returns>
    	public InventoryRule GetIsInstalledForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            return GetIsInstalledForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Returns the isInstalled for the given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to look for.</param>
        /// <returns>InventoryRule that is related to the given nDAId.</returns>
    	public InventoryRule GetIsInstalledForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The association is read from the server on every call.
            InventoryRule[] list = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId,
                "IsInstalledForNDA",
                typeof(NDA),
                typeof(InventoryRule),
                nsName,
                token,
                useHttps);
            // Only the first rule is returned, and null is returned when there is none.
            if (list.Length > 0)
                return list[0];
            else
                return null;
		}
        /// <summary>
        /// Clear this association for the given NDA
        /// </summary>
        /// <param name="nDA">nDA look in.</param>
    	public void ClearIsInstalledForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            ClearIsInstalledForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear this association given the nDA id
        /// </summary>
        /// <param name="nDAId">id of the nDA to look in.</param>
    	public void ClearIsInstalledForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is looked up first to get the id to unlink.
            InventoryRule isInstalled = GetIsInstalledForNDAById(nDAId, nsName, token, useHttps);
            // With no rule linked, the call does nothing.
            if (isInstalled != null)
            {
                // Only the rule found by the lookup is unlinked.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), nDAId, new Guid[] { isInstalled.Id });
            }
		}
        /// <summary>
        /// Set this as the IsInstalled for an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetIsInstalledForNDA(NDA nDA, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // A null nDA or isInstalled throws before any server call is made.
            this.SetIsInstalledForNDAById(nDA.Id, isInstalled.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Set this as the IsInstalled for an NDA given just id.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetIsInstalledForNDAById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearIsInstalledForNDAById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the isApplicable for the given NDA
        /// </summary>
        /// <param name="nDA">nDA to find.</param>
        /// <returns>InventoryRule that is related to the given NDA.</returns>
    	public InventoryRule GetIsApplicableForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            return GetIsApplicableForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Returns the isApplicable for the given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to look for.</param>
        /// <returns>InventoryRule that is related to the given nDAId.</returns>
    	public InventoryRule GetIsApplicableForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The association is read from the server on every call.
            InventoryRule[] list = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId,
                "IsApplicableForNDA",
                typeof(NDA),
                typeof(InventoryRule),
                nsName,
                token,
                useHttps);
            // Only the first rule is returned, and null is returned when there is none.
            if (list.Length > 0)
                return list[0];
            else
                return null;
		}
        /// <summary>
        /// Clear this association for the given NDA
        /// </summary>
        /// <param name="nDA">nDA look in.</param>
    	public void ClearIsApplicableForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            ClearIsApplicableForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear this association given the nDA id
        /// </summary>
        /// <param name="nDAId">id of the nDA to look in.</param>
    	public void ClearIsApplicableForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is looked up first to get the id to unlink.
            InventoryRule isApplicable = GetIsApplicableForNDAById(nDAId, nsName, token, useHttps);
            // With no rule linked, the call does nothing.
            if (isApplicable != null)
            {
                // Only the rule found by the lookup is unlinked.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), nDAId, new Guid[] { isApplicable.Id });
            }
		}
        /// <summary>
        /// Set this as the IsApplicable for an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetIsApplicableForNDA(NDA nDA, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // A null nDA or isApplicable throws before any server call is made.
            this.SetIsApplicableForNDAById(nDA.Id, isApplicable.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Set this as the IsApplicable for an NDA given just id.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetIsApplicableForNDAById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearIsApplicableForNDAById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the defaultPackageRule for the given NDA
        /// </summary>
        /// <param name="nDA">nDA to find.</param>
        /// <returns>InventoryRule that is related to the given NDA.</returns>
    	public InventoryRule[] GetDefaultPackageRuleForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id and returns the whole array, not one rule.
            return GetDefaultPackageRuleForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Returns the defaultPackageRule for the given id only.
        /// </summary>
        /// <param name="nDAId">id of the nDA to look for.</param>
        /// <returns>InventoryRule that is related to the given nDAId.</returns>
    	public InventoryRule[] GetDefaultPackageRuleForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Unlike the single-valued links, every linked rule is returned, and an empty array
            // may come back rather than null.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId,
                "DefaultPackageRuleForNDA",
                typeof(NDA),
                typeof(InventoryRule),
                nsName,
                token,
                useHttps);
        }
        /// <summary>
        /// Clear this association for the given NDA
        /// </summary>
        /// <param name="nDA">nDA look in.</param>
    	public void ClearDefaultPackageRuleForNDA(NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // This delegates by id, so it reads only nDA.Id.
            ClearDefaultPackageRuleForNDAById(nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear this association given the nDA id
        /// </summary>
        /// <param name="nDAId">id of the nDA to look in.</param>
    	public void ClearDefaultPackageRuleForNDAById(Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked rules are fetched, so every one of them can be unlinked in a single call.
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForNDAById(nDAId, nsName, token, useHttps);
            // Both null and empty are checked, so nothing is sent when no rules are linked.
            if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                // All linked rules are unlinked together. With three rules linked, three ids are
                // passed.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
		}
        /// <summary>
        /// Remove this as a DefaultPackageRule for a given NDA.
        /// </summary>
    	public void RemoveDefaultPackageRuleForNDA(InventoryRule[] defaultPackageRule, NDA nDA, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The resources are reduced to their ids and only the ids are used. Other fields on
            // the rules are ignored.
            this.RemoveDefaultPackageRuleForNDAById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), nDA.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Remove this as the DefaultPackageRule for a given NDA using only id.
        /// </summary>
    	public void RemoveDefaultPackageRuleForNDAById(Guid[] defaultPackageRuleIds, Guid nDAId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no server call.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // Only the given rules are unlinked, and any other linked rules stay.
                proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), nDAId, defaultPackageRuleIds);
            }
		}
        /// <summary>
        /// Add or update an InventoryRule as one of the Default Package Rule For an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetDefaultPackageRuleForNDA(NDA nDA, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // A null nDA or defaultPackageRule throws before any server call is made.
            this.SetDefaultPackageRuleForNDAById(nDA.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Add or update an InventoryRule as one of the Default Package Rule For an NDA.
        /// Only one related resource of the same type can be set.
        /// </summary>
    	public void SetDefaultPackageRuleForNDAById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            ResourceModelService proxyService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear related resource of same type.
            this.ClearDefaultPackageRuleForNDAById(parentId, nsName, token, useHttps);
            // Add this one as sole selected.
            proxyService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNDA"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Returns the NetworkDevice resources with the given ids. For data classes, fetchDataWith Data parameter can be null/empty/used to 
        /// specify data classes to fetch with each result.
        /// </summary>
        /// <param name="ids">Guids of the Resources to fetch.</param>
        /// <param name="fetchDataWith">Results to fetch with options for data classes by type.</param>
        /// <returns>Array of NetworkDevices</returns>
    	public NetworkDevice[] GetNetworkDeviceByIds( Guid[] ids, NetworkDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            return (NetworkDevice[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(NetworkDevice), nsName, token, useHttps);
		}
        /// <summary>
        /// Return all NetworkDevices. Use the fetchDataWith parameter to filter resources and specify data classes to fetch 
        /// in the results. null/empty fetchDataWith parameter means don't filter resources and don't fetch
        /// data classes in the results.
        /// </summary>
        /// <param name="fetchDataWith">Results to fetch with options for data classes by type.</param>
        /// <returns>Array of NetworkDevices</returns>
    	public NetworkDevice[] GetAllNetworkDevices(NetworkDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Guarantee the resourceService for this namespace has been set...
            return (NetworkDevice[])ServiceHelper.GetAllResourcesOfType(typeof(NetworkDevice), fetchDataWith, nsName, token, useHttps);
		}
    }
}
