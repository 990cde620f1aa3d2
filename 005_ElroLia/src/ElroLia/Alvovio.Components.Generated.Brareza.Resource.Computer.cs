/*
 * Saves a Computer resource and manages its links to other resources through a remote resource
 * model service, reached with a namespace name, proxy token and HTTPS flag. Saving creates the
 * resource first when it has no id, then packs each non-null attribute that is new or changed into
 * data class records and sends them in one SaveResource call before clearing the dirty flags. The
 * link methods come in pairs: a wrapper that takes the object and passes only its Id, and a ById
 * form that does the work. Every Set...ById method calls the matching Clear...ById before it forms
 * one new link, so each relation is read, broken, then formed.
 */
namespace ElroLia {
    public partial class ResourceService {
        
        /// <summary>
        /// Returns the GUID that the saved ResourceData carries. A Guid.Empty Id marks the computer
        /// as new, and then every non-null attribute is sent. Otherwise only attributes whose
        /// IsDirty check is true are sent. A null computer throws at the first read of computer.Id.
        /// </summary>
        public global::System.Guid SaveComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The one service client this method uses, both for immediate data class removals and
            // for the final SaveResource.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, the dirty checks below are bypassed so that a freshly created resource
            // receives all of its populated attributes, not only the changed ones.
            bool saveAll = false;
            ElroLia.Computer createdResource_Computer;
            Alvovio.Workflow.Core.ResourceModelService.ResourceData obj = default(Alvovio.Workflow.Core.ResourceModelService.ResourceData);
            global::System.Collections.ArrayList classDataList_Computer = default(global::System.Collections.ArrayList);
            global::System.Collections.ArrayList classRowDataList_Computer = default(global::System.Collections.ArrayList);
            Alvovio.Workflow.Core.ResourceModelService.DataClassData dcData_Computer = default(Alvovio.Workflow.Core.ResourceModelService.DataClassData);
            ElroLia.AccountingInformation attr_AccountingInformation = default(ElroLia.AccountingInformation);
            ElroLia.Audit[] attrList_Audit = default(ElroLia.Audit[]);
            ElroLia.Comment attr_Comment = default(ElroLia.Comment);
            ElroLia.CostCenterOwnership[] attrList_CostCenterOwnership = default(ElroLia.CostCenterOwnership[]);
            ElroLia.CostItems[] attrList_CostItems = default(ElroLia.CostItems[]);
            ElroLia.Identity attr_Identity = default(ElroLia.Identity);
            ElroLia.Manufacturer attr_Manufacturer = default(ElroLia.Manufacturer);
            ElroLia.NetworkResourceDetails attr_NetworkResourceDetails = default(ElroLia.NetworkResourceDetails);
            ElroLia.OwnershipDetails[] attrList_OwnershipDetails = default(ElroLia.OwnershipDetails[]);
            ElroLia.PowerConsumption attr_PowerConsumption = default(ElroLia.PowerConsumption);
            ElroLia.RackUnits attr_RackUnits = default(ElroLia.RackUnits);
            ElroLia.SerialNumber attr_SerialNumber = default(ElroLia.SerialNumber);
            ElroLia.WorkflowLicenseAssignment[] attrList_WorkflowLicenseAssignment = default(ElroLia.WorkflowLicenseAssignment[]);
            // The current Id decides between create-then-save and update-only.
            global::System.Guid result = computer.Id;
            if ((result.Equals(global::System.Guid.Empty) == true)) {
                saveAll = true;
                // The server-side resource is created from only the name, description and parent
                // folder; attribute data is sent later by SaveResource.
                createdResource_Computer = ((ElroLia.Computer)(ServiceHelper.CreateResource(computer.Name, computer.Description, computer.ParentFolderGUID, typeof(ElroLia.Computer), nsName, token, useHttps)));
                // The new id is written back through SetProtectedInfo under the "_id" key, and the
                // three fields after it copy the server-assigned owner and creation values, so the
                // caller's object now refers to the created resource.
                computer.SetProtectedInfo("_id", createdResource_Computer.Id);
                computer.OwnerNSGUID = createdResource_Computer.OwnerNSGUID;
                computer.CreateDate = createdResource_Computer.CreateDate;
                computer.CreatedBy = createdResource_Computer.CreatedBy;
            }
            // Built only after the created values are copied in, so the ResourceData reflects the
            // computer's Id and creation fields rather than the empty ones it arrived with.
            obj = ServiceHelper.CreateResourceDataFromResource(computer);
            // One list collects a DataClassData per attribute sent, and the other is a scratch
            // list of rows that is cleared and refilled for each array-valued attribute.
            classDataList_Computer = new global::System.Collections.ArrayList();
            classRowDataList_Computer = new global::System.Collections.ArrayList();
            // Single-valued attribute: if it is non-null and either the save is a full save or the
            // attribute is dirty, its one row is sent. A null attribute is skipped entirely, so
            // setting it to null sends nothing for this class.
            if ((((computer.AccountingInformation == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("AccountingInformation") == true)))) {
                attr_AccountingInformation = computer.AccountingInformation;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                // The same string is both the class name and the key passed to EnumHelper for the
                // class GUID, so the two can't drift apart.
                dcData_Computer.DataClassName = "AccountingInformation";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                // Holds exactly one row, the attribute's MyDataRow.
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_AccountingInformation.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Array-valued attribute: the same non-null and full-or-dirty test applies, but rows
            // are gathered element by element and an empty array leads to removal of the class.
            if ((((computer.Audit == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("Audit") == true)))) {
                attrList_Audit = computer.Audit;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "Audit";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clears rows left over from an earlier array attribute; without it, rows of one
                // class would be sent under another.
                classRowDataList_Computer.Clear();
                // Null elements are skipped. For example, an array of {a, null, b} produces two
                // rows, a and b.
                foreach (Audit attrElement_Audit in attrList_Audit) {
                    if ((attrElement_Audit == null) 
                                == false) {
                        classRowDataList_Computer.Add(attrElement_Audit.MyDataRow);
                    }
                }
                // The test is on the array's own length, not on the filtered row count. An array
                // holding only nulls has length 1, so it takes the else branch and sends an empty
                // DataRows array instead of removing the class.
                if ((attrList_Audit.Length == 0) 
                            == true) {
                    // The removal is a separate service call made at once, before SaveResource
                    // runs. If the later save throws, this removal has already happened. On a new
                    // resource it is sent against the id assigned just above.
                    svc.RemoveDataClassFromResource(computer.Id, dcData_Computer.DataClassGUID);
                }
                else {
                    // ArrayList.ToArray with the element type yields a typed array, which the cast
                    // turns into DataClassRowData[].
                    dcData_Computer.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(classRowDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                // Added in both branches; after a removal the entry has DataRows left unset.
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for the Comment class.
            if ((((computer.Comment == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("Comment") == true)))) {
                attr_Comment = computer.Comment;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "Comment";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_Comment.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same array pattern, for CostCenterOwnership. Null entries are dropped, and a
            // zero-length array removes the class on the server.
            if ((((computer.CostCenterOwnership == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("CostCenterOwnership") == true)))) {
                attrList_CostCenterOwnership = computer.CostCenterOwnership;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "CostCenterOwnership";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                // Clearing here matters because the Audit block may have filled the shared list
                // earlier in this call.
                classRowDataList_Computer.Clear();
                foreach (CostCenterOwnership attrElement_CostCenterOwnership in attrList_CostCenterOwnership) {
                    if ((attrElement_CostCenterOwnership == null) 
                                == false) {
                        classRowDataList_Computer.Add(attrElement_CostCenterOwnership.MyDataRow);
                    }
                }
                // An all-null array is not zero-length, so it leads to an empty row set rather
                // than a removal.
                if ((attrList_CostCenterOwnership.Length == 0) 
                            == true) {
                    svc.RemoveDataClassFromResource(computer.Id, dcData_Computer.DataClassGUID);
                }
                else {
                    dcData_Computer.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(classRowDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same array pattern, for CostItems.
            if ((((computer.CostItems == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("CostItems") == true)))) {
                attrList_CostItems = computer.CostItems;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "CostItems";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                classRowDataList_Computer.Clear();
                foreach (CostItems attrElement_CostItems in attrList_CostItems) {
                    if ((attrElement_CostItems == null) 
                                == false) {
                        classRowDataList_Computer.Add(attrElement_CostItems.MyDataRow);
                    }
                }
                // Only a genuinely empty CostItems array removes the class.
                if ((attrList_CostItems.Length == 0) 
                            == true) {
                    svc.RemoveDataClassFromResource(computer.Id, dcData_Computer.DataClassGUID);
                }
                else {
                    dcData_Computer.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(classRowDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for Identity.
            if ((((computer.Identity == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("Identity") == true)))) {
                attr_Identity = computer.Identity;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "Identity";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_Identity.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for Manufacturer.
            if ((((computer.Manufacturer == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("Manufacturer") == true)))) {
                attr_Manufacturer = computer.Manufacturer;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "Manufacturer";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_Manufacturer.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for NetworkResourceDetails.
            if ((((computer.NetworkResourceDetails == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("NetworkResourceDetails") == true)))) {
                attr_NetworkResourceDetails = computer.NetworkResourceDetails;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "NetworkResourceDetails";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_NetworkResourceDetails.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same array pattern, for OwnershipDetails, with null elements skipped.
            if ((((computer.OwnershipDetails == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("OwnershipDetails") == true)))) {
                attrList_OwnershipDetails = computer.OwnershipDetails;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "OwnershipDetails";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                classRowDataList_Computer.Clear();
                foreach (OwnershipDetails attrElement_OwnershipDetails in attrList_OwnershipDetails) {
                    if ((attrElement_OwnershipDetails == null) 
                                == false) {
                        classRowDataList_Computer.Add(attrElement_OwnershipDetails.MyDataRow);
                    }
                }
                // A zero-length OwnershipDetails array removes the class immediately through the
                // service.
                if ((attrList_OwnershipDetails.Length == 0) 
                            == true) {
                    svc.RemoveDataClassFromResource(computer.Id, dcData_Computer.DataClassGUID);
                }
                else {
                    dcData_Computer.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(classRowDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for PowerConsumption.
            if ((((computer.PowerConsumption == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("PowerConsumption") == true)))) {
                attr_PowerConsumption = computer.PowerConsumption;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "PowerConsumption";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_PowerConsumption.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for RackUnits.
            if ((((computer.RackUnits == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("RackUnits") == true)))) {
                attr_RackUnits = computer.RackUnits;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "RackUnits";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_RackUnits.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same single-row pattern, for SerialNumber.
            if ((((computer.SerialNumber == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("SerialNumber") == true)))) {
                attr_SerialNumber = computer.SerialNumber;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "SerialNumber";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                dcData_Computer.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {
                        attr_SerialNumber.MyDataRow};
                classDataList_Computer.Add(dcData_Computer);
            }
            // Same array pattern, for WorkflowLicenseAssignment. It is the last attribute gathered
            // before the save.
            if ((((computer.WorkflowLicenseAssignment == null) 
                        == false) 
                        && ((saveAll == true) 
                        || (computer.IsDirty("WorkflowLicenseAssignment") == true)))) {
                attrList_WorkflowLicenseAssignment = computer.WorkflowLicenseAssignment;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dcData_Computer.DataClassName = "WorkflowLicenseAssignment";
                dcData_Computer.DataClassGUID = EnumHelper.GetGuidForEnum("WorkflowLicenseAssignment");
                classRowDataList_Computer.Clear();
                foreach (WorkflowLicenseAssignment attrElement_WorkflowLicenseAssignment in attrList_WorkflowLicenseAssignment) {
                    if ((attrElement_WorkflowLicenseAssignment == null) 
                                == false) {
                        classRowDataList_Computer.Add(attrElement_WorkflowLicenseAssignment.MyDataRow);
                    }
                }
                // As with the other arrays, the test is on the array's own length and not on the
                // filtered row count.
                if ((attrList_WorkflowLicenseAssignment.Length == 0) 
                            == true) {
                    svc.RemoveDataClassFromResource(computer.Id, dcData_Computer.DataClassGUID);
                }
                else {
                    dcData_Computer.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(classRowDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                classDataList_Computer.Add(dcData_Computer);
            }
            // Converts the gathered entries into the typed array the service expects. If nothing
            // was new or dirty, this is a zero-length array.
            obj.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(classDataList_Computer.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
            // A single call sends every collected data class for the resource.
            svc.SaveResource(obj);
            // Runs only after SaveResource returns. If the save throws, the flags stay set and a
            // retry sends the same attributes again.
            computer.ClearDirtyAttributes();
            if ((saveAll == true)) {
                saveAll = true;
                dcData_Computer = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
            }
            // The value comes from the ResourceData object and not from the local result variable,
            // which still holds the Id the computer had on entry.
            return obj.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes by the computer's Id alone; a null computer throws before any service call.
        /// </summary>
        public void DeleteComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Opens a service client for the namespace and deletes the resource with the given GUID.
        /// </summary>
        public void DeleteComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            svc.DeleteResource(computerId);
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public User GetUserOwnersForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetUserOwnersForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches the resources linked under the UserOwnersForComputer relation, typed from
        /// Computer to User, and treats the relation as single-valued.
        /// </summary>
        public User GetUserOwnersForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.User[] resources = ((ElroLia.User[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "UserOwnersForComputer", typeof(ElroLia.Computer), typeof(ElroLia.User), nsName, token, useHttps)));
            // Only the first linked user is returned. Any others are ignored here, and none yields
            // null.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearUserOwnersForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearUserOwnersForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks at most one link, the first user found by the getter, so with several linked
        /// users the rest remain.
        /// </summary>
        public void ClearUserOwnersForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Reuses the getter so that the link to break matches what callers see as the current
            // owner.
            ElroLia.User childResource = this.GetUserOwnersForComputerById(computerId, nsName, token, useHttps);
            // With no current owner there is nothing to break and no call is made.
            if ((childResource == null) 
                        == false) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForComputer"), computerId, new global::System.Guid[] {
                            childResource.Id});
            }
        }
        
        /// <summary>
        /// Both objects must be non-null, because only their Ids are read.
        /// </summary>
        public void SetUserOwnersForComputer(Computer computer, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetUserOwnersForComputerById(computer.Id, userOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the owner. The clear runs first so the relation doesn't gain a second owner;
        /// with one existing owner U1, setting U2 breaks U1 and then links U2.
        /// </summary>
        public void SetUserOwnersForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Ordering matters: calling FormAssociation first and clearing afterward would break
            // the link just formed, since the clear breaks whatever the getter returns first.
            this.ClearUserOwnersForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public Asset[] GetAssociatedAssetsForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued relation: every linked asset is returned as fetched, with no first-element
        /// narrowing and no null handling of its own.
        /// </summary>
        public Asset[] GetAssociatedAssetsForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.Asset[] resources = ((ElroLia.Asset[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "AssociatedAssetsForComputer", typeof(ElroLia.Computer), typeof(ElroLia.Asset), nsName, token, useHttps)));
            // Whatever array the helper produced is passed through unchanged.
            return resources;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearAssociatedAssetsForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every asset link in a single call, unlike the single-valued clears, which break
        /// only one.
        /// </summary>
        public void ClearAssociatedAssetsForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Asset[] childResource = this.GetAssociatedAssetsForComputerById(computerId, nsName, token, useHttps);
            // Skips the service call when the lookup returns null or an empty array.
            if ((((childResource == null) == false) 
                        && (childResource.Length > 0)) 
                        == true) {
                // BuildGuidsFromResources turns the fetched assets into the GUID list that
                // BreakAssociation takes.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(childResource));
            }
        }
        
        /// <summary>
        /// Converts the asset objects to GUIDs, so callers holding either objects or ids reach the
        /// same removal.
        /// </summary>
        public void RemoveAssociatedAssetsForComputer(Asset[] associatedAssets, Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveAssociatedAssetsForComputerById(ServiceHelper.BuildGuidsFromResources(associatedAssets), computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed asset links and leaves other linked assets in place.
        /// </summary>
        public void RemoveAssociatedAssetsForComputerById(global::System.Guid[] associatedAssetsIds, global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list means nothing to remove, so no call is made.
            if (((((associatedAssetsIds == null) == false) 
                        && (associatedAssetsIds.Length > 0)) 
                        == true)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"), computerId, associatedAssetsIds);
            }
        }
        
        /// <summary>
        /// Takes a single asset, and only its Id is read.
        /// </summary>
        public void SetAssociatedAssetsForComputer(Computer computer, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForComputerById(computer.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the whole asset set with one asset. For example, with assets A and B linked,
        /// setting C breaks A and B and leaves only C. To add without removing, a caller would need
        /// FormAssociation directly.
        /// </summary>
        public void SetAssociatedAssetsForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears every current asset link before forming the new one.
            this.ClearAssociatedAssetsForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read of the BookDepreciationForComputer relation, returning the first
        /// DepreciationSchedule or null.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.DepreciationSchedule[] resources = ((ElroLia.DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "BookDepreciationForComputer", typeof(ElroLia.Computer), typeof(ElroLia.DepreciationSchedule), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearBookDepreciationForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the first linked schedule returned by the getter; nothing is sent when none
        /// is linked.
        /// </summary>
        public void ClearBookDepreciationForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.DepreciationSchedule childResource = this.GetBookDepreciationForComputerById(computerId, nsName, token, useHttps);
            if ((childResource == null) 
                        == false) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForComputer"), computerId, new global::System.Guid[] {
                            childResource.Id});
            }
        }
        
        /// <summary>
        /// Only the Ids of the computer and the schedule are used.
        /// </summary>
        public void SetBookDepreciationForComputer(Computer computer, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetBookDepreciationForComputerById(computer.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current book schedule and then links the given one.
        /// </summary>
        public void SetBookDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearBookDepreciationForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public Department GetDepartmentOwnersForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentOwnersForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads DepartmentOwnersForComputer, a relation distinct from DepartmentForComputer
        /// further down, though both are typed to Department.
        /// </summary>
        public Department GetDepartmentOwnersForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.Department[] resources = ((ElroLia.Department[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "DepartmentOwnersForComputer", typeof(ElroLia.Computer), typeof(ElroLia.Department), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearDepartmentOwnersForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks one owning-department link, the one the getter returns first.
        /// </summary>
        public void ClearDepartmentOwnersForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Department childResource = this.GetDepartmentOwnersForComputerById(computerId, nsName, token, useHttps);
            if ((childResource == null) 
                        == false) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForComputer"), computerId, new global::System.Guid[] {
                            childResource.Id});
            }
        }
        
        /// <summary>
        /// Only the Ids of the computer and the department are used.
        /// </summary>
        public void SetDepartmentOwnersForComputer(Computer computer, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentOwnersForComputerById(computer.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form, so the computer keeps a single owning department under this relation.
        /// </summary>
        public void SetDepartmentOwnersForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDepartmentOwnersForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetCustomDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same element type as the book schedule but under the CustomDepreciationForComputer
        /// relation, so the two links are stored and cleared independently.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.DepreciationSchedule[] resources = ((ElroLia.DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "CustomDepreciationForComputer", typeof(ElroLia.Computer), typeof(ElroLia.DepreciationSchedule), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearCustomDepreciationForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearCustomDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the custom schedule link; the book depreciation link is untouched.
        /// </summary>
        public void ClearCustomDepreciationForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.DepreciationSchedule childResource = this.GetCustomDepreciationForComputerById(computerId, nsName, token, useHttps);
            if ((childResource == null) 
                        == false) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForComputer"), computerId, new global::System.Guid[] {
                            childResource.Id});
            }
        }
        
        /// <summary>
        /// Only the Ids of the computer and the schedule are used.
        /// </summary>
        public void SetCustomDepreciationForComputer(Computer computer, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetCustomDepreciationForComputerById(computer.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current custom schedule and then links the given one.
        /// </summary>
        public void SetCustomDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCustomDepreciationForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById lookup.
        /// </summary>
        public Department GetDepartmentForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read of DepartmentForComputer, returning the first linked department or
        /// null.
        /// </summary>
        public Department GetDepartmentForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ElroLia.Department[] resources = ((ElroLia.Department[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "DepartmentForComputer", typeof(ElroLia.Computer), typeof(ElroLia.Department), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Passes only the computer's Id to the ById clear.
        /// </summary>
        public void ClearDepartmentForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentForComputerById(computer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks one DepartmentForComputer link; links under DepartmentOwnersForComputer are left
        /// alone.
        /// </summary>
        public void ClearDepartmentForComputerById(global::System.Guid computerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.Department childResource = this.GetDepartmentForComputerById(computerId, nsName, token, useHttps);
            if ((childResource == null) 
                        == false) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForComputer"), computerId, new global::System.Guid[] {
                            childResource.Id});
            }
        }
        
        /// <summary>
        /// Only the Ids of the computer and the department are used.
        /// </summary>
        public void SetDepartmentForComputer(Computer computer, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentForComputerById(computer.Id, department.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current department link and then links the given one, leaving one department
        /// under this relation.
        /// </summary>
        public void SetDepartmentForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDepartmentForComputerById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForComputer"), parentId, new global::System.Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Passes only the computer's Id to the ById location lookup.
        /// </summary>
        public Location GetLocationForComputer(Computer computer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetLocationForComputerById(computer.Id, nsName, token, useHttps);
        }
        }
}
