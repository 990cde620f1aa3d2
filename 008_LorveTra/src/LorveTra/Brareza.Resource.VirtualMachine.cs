namespace LorveTra {
    
    
    /// <summary>
    /// This class is part of the object model and represents the service used 
    /// to store, retrieve, modify, and delete VirtualMachine resource instances.</summary>
    /// <remarks>
    /// <b>Namespace:</b> Brareza.Resource<br/>
    /// <b>Class Name:</b> VirtualMachine</remarks>
    public partial class ResourceService {
        
        /// <summary>
        /// This method is used to save a VirtualMachine instance to the database.  If there is 
        /// an existing VirtualMachine with the same ID as the object passed then the persistent 
        /// data is replaced, otherwise, a new instance of the object data is created. 
        /// All dirty tagger classes are saved via this method.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public global::System.Guid SaveVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            bool doInsert = false;
            // An empty Id is what marks a VirtualMachine as never saved. Any other Id, even one
            // that matches no stored record, takes the update path. On that path only the data
            // classes flagged dirty are written.
            if (virtualMachine.Id.Equals(global::System.Guid.Empty)) {
                doInsert = true;
                // The resource is created on the server first, with just the name and description,
                // so that the server issues its Id. The type is looked up by its full name, so
                // renaming the class or its namespace makes this lookup return null.
                VirtualMachine tempResource = ((VirtualMachine)(ServiceHelper.CreateResource(virtualMachine.Name, virtualMachine.Description, global::System.Type.GetType("LorveTra.VirtualMachine"), nsName, token, useHttps)));
                // The server-issued Id is copied into the instance before the resource data is
                // built below. The save, every RemoveDataClassFromResource call and the returned
                // GUID all rely on this Id, so this step must come first.
                virtualMachine.SetProtectedInfo("_id", tempResource.Id);
                // The owner, create date and creator are taken from the server copy, so the saved
                // record keeps the values the server assigned and not whatever the caller left on
                // the instance.
                virtualMachine.OwnerNSGUID = tempResource.OwnerNSGUID;
                virtualMachine.CreateDate = tempResource.CreateDate;
                virtualMachine.CreatedBy = tempResource.CreatedBy;
            }
            // The resource data is built only after the Id and audit fields are set, so it carries
            // the server-issued values for a new record.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(virtualMachine);
            // dataClassList gathers one entry for each data class sent in this save. dataRowList
            // is a single scratch list shared by every multi-row class and is cleared before each
            // one.
            global::System.Collections.ArrayList dataClassList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataRowList = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
            // A null property means that data class is left out of the save entirely. Its stored
            // rows stay as they are. Clearing stored rows takes an empty array, not null.
            if ((virtualMachine.AccountingInformation != null)) {
                // On insert every non-null class is written, because nothing exists on the server
                // yet. On update only classes whose dirty flag is set are sent, so unchanged data
                // does not travel to the server.
                if ((doInsert
                            || virtualMachine.IsDirty("AccountingInformation"))) {
                    
                        AccountingInformation accountingInformation = virtualMachine.AccountingInformation;
                        // A fresh DataClassData is built for each class. Reusing the previous
                        // object would change an entry already added to dataClassList.
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "AccountingInformation";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                accountingInformation.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.ApplicableWindowsSoftwareUpdate != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("ApplicableWindowsSoftwareUpdate"))) {
                    
                        ApplicableWindowsSoftwareUpdate[] ApplicableWindowsSoftwareUpdate = virtualMachine.ApplicableWindowsSoftwareUpdate;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "ApplicableWindowsSoftwareUpdate";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ApplicableWindowsSoftwareUpdate");
                        // The shared row list still holds the previous class's rows, so it must be
                        // cleared here or those rows would be sent under this class.
                        dataRowList.Clear();
                        foreach (ApplicableWindowsSoftwareUpdate applicableWindowsSoftwareUpdate in ApplicableWindowsSoftwareUpdate) {
                            // Null elements are skipped, so an array of three with one null yields
                            // two rows.
                            if ((applicableWindowsSoftwareUpdate != null)) {
                                dataRowList.Add(applicableWindowsSoftwareUpdate.MyDataRow);
                            }
                        }
                        // The test is on the array's Length, not on the rows collected. An empty
                        // array removes the whole class from the stored resource, and that happens
                        // at once in its own service call before SaveResource runs, so it stays
                        // removed even if the save below fails. An array holding only nulls has a
                        // Length above zero, so it goes to the else branch and is sent with zero
                        // rows.
                        if ((ApplicableWindowsSoftwareUpdate.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            // DataRows is set only in this branch. In the empty case the entry is
                            // still added below with DataRows left unset.
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        // The entry is added on both branches, so a removed class still appears in
                        // ClassData with no rows.
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.Barcode != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("Barcode"))) {
                    
                        Barcode barcode = virtualMachine.Barcode;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "Barcode";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                barcode.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.Comment != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("Comment"))) {
                    
                        Comment comment = virtualMachine.Comment;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "Comment";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                comment.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.CostCenterOwnership != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("CostCenterOwnership"))) {
                    
                        // This follows the same multi-row pattern: clear the shared list, skip
                        // null elements, and remove the class at once when the array is empty.
                        CostCenterOwnership[] CostCenterOwnership = virtualMachine.CostCenterOwnership;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "CostCenterOwnership";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                        dataRowList.Clear();
                        foreach (CostCenterOwnership costCenterOwnership in CostCenterOwnership) {
                            if ((costCenterOwnership != null)) {
                                dataRowList.Add(costCenterOwnership.MyDataRow);
                            }
                        }
                        // An empty CostCenterOwnership array deletes the stored ownership rows
                        // before the save call.
                        if ((CostCenterOwnership.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.CostItems != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("CostItems"))) {
                    
                        // This follows the same multi-row pattern as above. An empty CostItems
                        // array removes the stored cost items at once.
                        CostItems[] CostItems = virtualMachine.CostItems;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "CostItems";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                        dataRowList.Clear();
                        foreach (CostItems costItems in CostItems) {
                            if ((costItems != null)) {
                                dataRowList.Add(costItems.MyDataRow);
                            }
                        }
                        if ((CostItems.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.Identity != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("Identity"))) {
                    
                        Identity identity = virtualMachine.Identity;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "Identity";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                identity.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.InstalledWindowsSoftwareUpdate != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("InstalledWindowsSoftwareUpdate"))) {
                    
                        // This follows the same multi-row pattern. An empty array removes the
                        // stored installed-update rows before the main save.
                        InstalledWindowsSoftwareUpdate[] InstalledWindowsSoftwareUpdate = virtualMachine.InstalledWindowsSoftwareUpdate;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "InstalledWindowsSoftwareUpdate";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InstalledWindowsSoftwareUpdate");
                        dataRowList.Clear();
                        foreach (InstalledWindowsSoftwareUpdate installedWindowsSoftwareUpdate in InstalledWindowsSoftwareUpdate) {
                            if ((installedWindowsSoftwareUpdate != null)) {
                                dataRowList.Add(installedWindowsSoftwareUpdate.MyDataRow);
                            }
                        }
                        if ((InstalledWindowsSoftwareUpdate.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.Manufacturer != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("Manufacturer"))) {
                    
                        Manufacturer manufacturer = virtualMachine.Manufacturer;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "Manufacturer";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                manufacturer.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.NetworkResourceDetails != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("NetworkResourceDetails"))) {
                    
                        NetworkResourceDetails networkResourceDetails = virtualMachine.NetworkResourceDetails;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "NetworkResourceDetails";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                networkResourceDetails.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.OwnershipDetails != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("OwnershipDetails"))) {
                    
                        // This follows the same multi-row pattern. An empty OwnershipDetails array
                        // removes the class at once.
                        OwnershipDetails[] OwnershipDetails = virtualMachine.OwnershipDetails;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "OwnershipDetails";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                        dataRowList.Clear();
                        foreach (OwnershipDetails ownershipDetails in OwnershipDetails) {
                            if ((ownershipDetails != null)) {
                                dataRowList.Add(ownershipDetails.MyDataRow);
                            }
                        }
                        if ((OwnershipDetails.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.PMHierarchyInstalledCulture != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("PMHierarchyInstalledCulture"))) {
                    
                        // This follows the same multi-row pattern for PMHierarchyInstalledCulture.
                        PMHierarchyInstalledCulture[] PMHierarchyInstalledCulture = virtualMachine.PMHierarchyInstalledCulture;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "PMHierarchyInstalledCulture";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PMHierarchyInstalledCulture");
                        dataRowList.Clear();
                        foreach (PMHierarchyInstalledCulture pMHierarchyInstalledCulture in PMHierarchyInstalledCulture) {
                            if ((pMHierarchyInstalledCulture != null)) {
                                dataRowList.Add(pMHierarchyInstalledCulture.MyDataRow);
                            }
                        }
                        if ((PMHierarchyInstalledCulture.Length == 0)) {
                            resService.RemoveDataClassFromResource(virtualMachine.Id, dataClassData.DataClassGUID);
                        }
                        else {
                            dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                        }
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.PowerConsumption != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("PowerConsumption"))) {
                    
                        PowerConsumption powerConsumption = virtualMachine.PowerConsumption;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "PowerConsumption";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                powerConsumption.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.RackUnits != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("RackUnits"))) {
                    
                        RackUnits rackUnits = virtualMachine.RackUnits;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "RackUnits";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                rackUnits.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            if ((virtualMachine.SerialNumber != null)) {
                if ((doInsert
                            || virtualMachine.IsDirty("SerialNumber"))) {
                    
                        SerialNumber serialNumber = virtualMachine.SerialNumber;
                        dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        dataClassData.DataClassName = "SerialNumber";
                        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                        dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                                serialNumber.MyDataRow};
                        dataClassList.Add(dataClassData);
                }
            }
            // ClassData holds only the classes gathered above. A class not listed is not touched
            // by SaveResource. On an update with no dirty classes the array is empty.
            resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            try {
                // This single call writes the base resource and every gathered class together.
                // Removals of emptied classes have already been made above.
                resService.SaveResource(resourceData);
            }
            catch (global::System.Exception e) {
                // The message carries the type name and the Id, and the service error is kept as
                // the inner exception. Dirty flags are not cleared on this path, so a retry
                // resends the same classes.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "VirtualMachine", virtualMachine.Id), e);
            }
            // Dirty flags are cleared only after a successful save, so the next save of this
            // instance sends only later changes.
            virtualMachine.ClearDirtyAttributes();
            // The GUID comes from the resource data built above. For a new record it is the
            // server-issued Id set earlier.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// This method is used to delete a VirtualMachine resource from the database.  The reference 
        /// or object ID should match an existing VirtualMachine in the database.  After calling this 
        /// methodthe passed in VirtualMachine instance should be checked for 
        /// IsDataValid and IsCommitted to determine if the operation 
        /// was successful.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void DeleteVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null, because only its Id is used. An
            // unsaved instance passes the empty Guid.
            this.DeleteVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to delete a VirtualMachine from the database.  The virtualMachineId 
        /// should match an existing VirtualMachine ID in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void DeleteVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletion goes by Id alone. The caller's instance is not changed by this call.
            resService.DeleteResource(virtualMachineId);
        }
        
        /// <summary>
        /// This method is used to retrieve the user owners for a VirtualMachine from the database.  
        /// The reference should match an existing VirtualMachine in the database.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public User GetUserOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null. Only its Id is passed on.
            return this.GetUserOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to retrieve the user owners association to a VirtualMachine instance from 
        /// the database.  The method uses the passed on ID to match an existing VirtualMachine resource 
        /// instance in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public User GetUserOwnersForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // All users linked through this association are fetched, but only one is returned.
            User[] allVirtualMachines = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "UserOwnersForVirtualMachine", typeof(VirtualMachine), typeof(User), nsName, token, useHttps)));
            // With no owner linked the result is null, not an empty value. Callers must check for
            // null.
            if ((allVirtualMachines.Length > 0)) {
                // When more than one user is linked, only the first in returned order is given
                // back.
                return allVirtualMachines[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This method is used to break the user owners association to a VirtualMachine from the database.  
        /// The object's ID is used to break the association. User owners are the Alvovio Management 
        /// Platform recognized Brareza users which own this virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearUserOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearUserOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to break the user owners association of a VirtualMachine from the database.  
        /// All of the associated user owners are removed from the database leaving the VirtualMachine resource 
        /// instance with no user owners association.  The method uses the ID passed in to match an 
        /// existing resource in the database. User owners are the Alvovio Management Platform recognized 
        /// Brareza users which own this virtual machine.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearUserOwnersForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current owner is read back first because BreakAssociation needs the child Id.
            User associatedParent = this.GetUserOwnersForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // With no owner linked nothing is sent, so clearing an unowned machine is a no-op.
            if ((associatedParent != null)) {
                // Only the one owner returned by the lookup is unlinked. Any further linked users
                // stay.
                resService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            associatedParent.Id});
            }
        }
        
        /// <summary>
        /// This method is used to save the user owners association to a VirtualMachine resource instance from 
        /// the database.  If there is an existing VirtualMachine instance in the database, a User owners 
        /// association is formed, otherwise the Empty Guid (System.Guid.Empty) is used for the 
        /// VirtualMachine ID in the database. User owners are the Alvovio Management Platform recognized 
        /// Brareza users which own this virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="userOwners">The User instance of the user owners to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetUserOwnersForVirtualMachine(VirtualMachine virtualMachine, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments must be non-null, since their Ids are read here.
            this.SetUserOwnersForVirtualMachineById(virtualMachine.Id, userOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to save a User user owners association instance to a VirtualMachine resource 
        /// instance from the database.  If there is an existing VirtualMachine resource instance 
        /// in the database, a user owners association is formed, otherwise the Empty Guid (System.Guid.Empty) 
        /// is used for the VirtualMachine ID in the database. User owners are the Alvovio Management 
        /// Platform recognized Brareza users which own this virtual machine.</summary>
        /// <param name="parentId">The ID of the VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="childId">The ID of the User instance of the user owners to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetUserOwnersForVirtualMachineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The old owner is cleared before the new one is linked, which keeps at most one owner
            // from this method. These are separate service calls, so if FormAssociation then
            // throws, the machine is left with no owner.
            this.ClearUserOwnersForVirtualMachineById(parentId, nsName, token, useHttps);
            // The parent Id is not checked. An empty Guid from an unsaved machine is passed
            // through as it is.
            resService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// This method is used to retrieve the associated assets for a VirtualMachine from the database.  
        /// The reference should match an existing VirtualMachine in the database.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public Asset[] GetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to retrieve the associated assets association to a VirtualMachine instance from 
        /// the database.  The method uses the passed on ID to match an existing VirtualMachine resource 
        /// instance in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public Asset[] GetAssociatedAssetsForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Unlike the single-owner lookups, this returns the whole array, which may be empty.
            return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedAssetsForVirtualMachine", typeof(VirtualMachine), typeof(Asset), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// This method is used to break the associated assets association to a VirtualMachine from the database.  
        /// The object's ID is used to break the association. The associated assets are the Alvovio 
        /// Management Platform recognized Asset class objects which are related to the virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to break the associated assets association of a VirtualMachine from the database.  
        /// All of the associated associated assets are removed from the database leaving the VirtualMachine 
        /// resource instance with no associated assets association.  The method uses the ID passed 
        /// in to match an existing resource in the database. The associated assets are the Alvovio 
        /// Management Platform recognized Asset class objects which are related to the virtual machine.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearAssociatedAssetsForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every linked asset is fetched so that all of them can be unlinked in one call.
            Asset[] associatedParent = this.GetAssociatedAssetsForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // Both null and an empty array skip the service call.
            if (((associatedParent != null) 
                        && (associatedParent.Length > 0))) {
                // All current asset links are broken together, which leaves the machine with none
                // of this association.
                resService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(associatedParent));
            }
        }
        
        /// <summary>
        /// This method is used to break an associated assets association to a VirtualMachine from the database.  
        /// The passed in Asset objects are used to break the association. The associated assets 
        /// are the Alvovio Management Platform recognized Asset class objects which are related 
        /// to the virtual machine.</summary>
        /// <param name="associatedAssets">The Asset instances to remove the associated resource of.</param>
        /// <param name="virtualMachine">The VirtualMachine resource instance to remove the associated resource of.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void RemoveAssociatedAssetsForVirtualMachine(Asset[] associatedAssets, VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The Asset array is turned into Ids here. The virtualMachine argument must not be
            // null.
            this.RemoveAssociatedAssetsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(associatedAssets), virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to break an associated assets association to a VirtualMachine from the database.  
        /// The passed in ID is used to break the association. The associated assets are the Alvovio 
        /// Management Platform recognized Asset class objects which are related to the virtual machine.</summary>
        /// <param name="associatedAssetsIds">The array of Asset IDs to remove the associated resource of.</param>
        /// <param name="virtualMachineId">The ID of the VirtualMachine resource instance to remove the associated resource of.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void RemoveAssociatedAssetsForVirtualMachineById(global::System.Guid[] associatedAssetsIds, global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id array makes no service call, so removing nothing is a no-op.
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0))) {
                // Only the given assets are unlinked. Other linked assets stay.
                resService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, associatedAssetsIds);
            }
        }
        
        /// <summary>
        /// This method is used to save the associated assets association to a VirtualMachine resource instance from 
        /// the database.  If there is an existing VirtualMachine instance in the database, a Associated 
        /// assets association is formed, otherwise the Empty Guid (System.Guid.Empty) is used for the 
        /// VirtualMachine ID in the database. The associated assets are the Alvovio Management Platform 
        /// recognized Asset class objects which are related to the virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="associatedAssets">The Asset instance of the associated assets to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This takes a single Asset, so setting replaces every linked asset with this one.
            this.SetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to save a Asset associated assets association instance to a VirtualMachine resource 
        /// instance from the database.  If there is an existing VirtualMachine resource instance 
        /// in the database, a associated assets association is formed, otherwise the Empty Guid (System.Guid.Empty) 
        /// is used for the VirtualMachine ID in the database. The associated assets are the Alvovio 
        /// Management Platform recognized Asset class objects which are related to the virtual machine.</summary>
        /// <param name="parentId">The ID of the VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="childId">The ID of the Asset instance of the associated assets to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetAssociatedAssetsForVirtualMachineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every existing asset link is broken first. After this call the machine has exactly
            // one associated asset. If FormAssociation fails, it has none.
            this.ClearAssociatedAssetsForVirtualMachineById(parentId, nsName, token, useHttps);
            resService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// This method is used to retrieve the book depreciation for a VirtualMachine from the database.  
        /// The reference should match an existing VirtualMachine in the database.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public DepreciationSchedule GetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null. Only its Id is used.
            return this.GetBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to retrieve the book depreciation association to a VirtualMachine instance from 
        /// the database.  The method uses the passed on ID to match an existing VirtualMachine resource 
        /// instance in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public DepreciationSchedule GetBookDepreciationForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the first linked schedule is returned. The method returns null when none is
            // linked.
            DepreciationSchedule[] allVirtualMachines = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "BookDepreciationForVirtualMachine", typeof(VirtualMachine), typeof(DepreciationSchedule), nsName, token, useHttps)));
            if ((allVirtualMachines.Length > 0)) {
                return allVirtualMachines[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This method is used to break the book depreciation association to a VirtualMachine from the database.  
        /// The object's ID is used to break the association. Book depreciation is the way the value 
        /// of the virtual machines are depreciated over time.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null.
            this.ClearBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to break the book depreciation association of a VirtualMachine from the database.  
        /// All of the associated book depreciation are removed from the database leaving the VirtualMachine 
        /// resource instance with no book depreciation association.  The method uses the ID passed 
        /// in to match an existing resource in the database. Book depreciation is the way the value 
        /// of the virtual machines are depreciated over time.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearBookDepreciationForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current book schedule is read first because its Id is needed to break the link.
            DepreciationSchedule associatedParent = this.GetBookDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // With no schedule linked, nothing is sent.
            if ((associatedParent != null)) {
                resService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            associatedParent.Id});
            }
        }
        
        /// <summary>
        /// This method is used to save the book depreciation association to a VirtualMachine resource instance from 
        /// the database.  If there is an existing VirtualMachine instance in the database, a Book 
        /// depreciation association is formed, otherwise the Empty Guid (System.Guid.Empty) is 
        /// used for the VirtualMachine ID in the database. Book depreciation is the way the value 
        /// of the virtual machines are depreciated over time.</summary>
        /// <param name="virtualMachine">The VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="bookDepreciation">The DepreciationSchedule instance of the book depreciation to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments must be non-null, since their Ids are read here.
            this.SetBookDepreciationForVirtualMachineById(virtualMachine.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to save a DepreciationSchedule book depreciation association instance to a VirtualMachine resource 
        /// instance from the database.  If there is an existing VirtualMachine resource instance 
        /// in the database, a book depreciation association is formed, otherwise the Empty Guid (System.Guid.Empty) 
        /// is used for the VirtualMachine ID in the database. Book depreciation is the way the value 
        /// of the virtual machines are depreciated over time.</summary>
        /// <param name="parentId">The ID of the VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="childId">The ID of the DepreciationSchedule instance of the book depreciation to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetBookDepreciationForVirtualMachineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The old book schedule is unlinked before the new one is linked, so at most one book
            // schedule stays. A failure in FormAssociation leaves none.
            this.ClearBookDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);
            resService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// This method is used to retrieve the department owners for a VirtualMachine from the database.  
        /// The reference should match an existing VirtualMachine in the database.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public Department GetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null.
            return this.GetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to retrieve the department owners association to a VirtualMachine instance from 
        /// the database.  The method uses the passed on ID to match an existing VirtualMachine resource 
        /// instance in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public Department GetDepartmentOwnersForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the first linked department is returned. The method returns null when none is
            // linked.
            Department[] allVirtualMachines = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DepartmentOwnersForVirtualMachine", typeof(VirtualMachine), typeof(Department), nsName, token, useHttps)));
            if ((allVirtualMachines.Length > 0)) {
                return allVirtualMachines[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This method is used to break the department owners association to a VirtualMachine from the database.  
        /// The object's ID is used to break the association. Department owners are the Alvovio 
        /// Management Platform recognized Brareza departments which own this virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to break the department owners association of a VirtualMachine from the database.  
        /// All of the associated department owners are removed from the database leaving the VirtualMachine 
        /// resource instance with no department owners association.  The method uses the ID passed 
        /// in to match an existing resource in the database. Department owners are the Alvovio 
        /// Management Platform recognized Brareza departments which own this virtual machine.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearDepartmentOwnersForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current department is read first so that its Id can be given to
            // BreakAssociation.
            Department associatedParent = this.GetDepartmentOwnersForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
            // With no department linked, the clear makes no service call.
            if ((associatedParent != null)) {
                resService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), virtualMachineId, new global::System.Guid[] {
                            associatedParent.Id});
            }
        }
        
        /// <summary>
        /// This method is used to save the department owners association to a VirtualMachine resource instance from 
        /// the database.  If there is an existing VirtualMachine instance in the database, a Department 
        /// owners association is formed, otherwise the Empty Guid (System.Guid.Empty) is used for the 
        /// VirtualMachine ID in the database. Department owners are the Alvovio Management Platform 
        /// recognized Brareza departments which own this virtual machine.</summary>
        /// <param name="virtualMachine">The VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="departmentOwners">The Department instance of the department owners to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments must be non-null, since their Ids are read here.
            this.SetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to save a Department department owners association instance to a VirtualMachine resource 
        /// instance from the database.  If there is an existing VirtualMachine resource instance 
        /// in the database, a department owners association is formed, otherwise the Empty Guid (System.Guid.Empty) 
        /// is used for the VirtualMachine ID in the database. Department owners are the Alvovio 
        /// Management Platform recognized Brareza departments which own this virtual machine.</summary>
        /// <param name="parentId">The ID of the VirtualMachine resource instance to set the associated resource of.</param>
        /// <param name="childId">The ID of the Department instance of the department owners to associate with the VirtualMachine resource instance.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void SetDepartmentOwnersForVirtualMachineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resService = ServiceHelper.GetService(nsName, token, useHttps);
            // The old department is cleared before the new one is linked, which keeps one owning
            // department. If the link call fails, the machine has no department owner.
            this.ClearDepartmentOwnersForVirtualMachineById(parentId, nsName, token, useHttps);
            resService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// This method is used to retrieve the custom depreciation for a VirtualMachine from the database.  
        /// The reference should match an existing VirtualMachine in the database.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public DepreciationSchedule GetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null.
            return this.GetCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This method is used to retrieve the custom depreciation association to a VirtualMachine instance from 
        /// the database.  The method uses the passed on ID to match an existing VirtualMachine resource 
        /// instance in the database.</summary>
        /// <param name="virtualMachineId">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public DepreciationSchedule GetCustomDepreciationForVirtualMachineById(global::System.Guid virtualMachineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The custom schedule uses its own association, separate from the book schedule,
            // though both return DepreciationSchedule.
            DepreciationSchedule[] allVirtualMachines = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CustomDepreciationForVirtualMachine", typeof(VirtualMachine), typeof(DepreciationSchedule), nsName, token, useHttps)));
            // The method returns null when no custom schedule is linked, and only the first one
            // when several are linked.
            if ((allVirtualMachines.Length > 0)) {
                return allVirtualMachines[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This method is used to break the custom depreciation association to a VirtualMachine from the database.  
        /// The object's ID is used to break the association. Custom depreciation refers to a custom 
        /// calculation of the virtual machine's depreciation.</summary>
        /// <param name="virtualMachine">The VirtualMachine instance to reference when performing the operation.</param>
        /// <param name="nsName">The name of a folder to organize the Alvovio Management Platform data in.</param>
        /// <param name="token">Security token for the operation.</param>
        /// <param name="useHttps">Specifies with the ResourceManagment service is secure.</param>
        public void ClearCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The virtualMachine argument must not be null. Only its Id is passed on.
            this.ClearCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
    }
}
