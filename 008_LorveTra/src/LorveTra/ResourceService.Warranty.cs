/*
 * Saves, deletes and links Warranty resources through a ResourceModelService that every method
 * fetches for itself from ServiceHelper.GetService, using the namespace name, security token and
 * HTTPS flag. SaveWarranty turns a Warranty into ResourceData, adds only the data classes that are
 * new or dirty, sends it with SaveResource and then clears the dirty marks. The association
 * methods come in pairs, where the overload taking objects passes their Ids to a ById variant that
 * does the work. Each Set first runs the matching Clear and then forms one link, so afterwards
 * only the given child is linked through that association.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;

    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    
    public partial class ResourceService {

        /// <summary>
        /// Returns the ResourceGUID of the saved data. A Guid.Empty Id marks the warranty as new.
        /// For a new warranty isNewResource sends every non-null data class. For an existing one
        /// only classes whose IsDirty flag is set are sent, and unchanged classes are left out of
        /// ClassData.
        /// </summary>
        public Guid SaveWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            // Fetched at the start because the empty-array branches below call
            // RemoveDataClassFromResource on it before SaveResource runs.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNewResource = false;
            if (warranty.Id.Equals(Guid.Empty)) {
                isNewResource = true;

                // The CreateResource method is used to create a new resource so that the required
                // attributes can be handled.  Copy over the Id and relevant attributes.
                Warranty tempWarranty = (Warranty) ServiceHelper.CreateResource(warranty.Name, warranty.Description, typeof(LorveTra.Warranty), nsName, token, useHttps);
                // After this step warranty.Id is no longer empty. The RemoveDataClassFromResource
                // calls, the ResourceData built below and the error message all read this Id.
                warranty.SetProtectedInfo("_id", tempWarranty.Id);

                warranty.OwnerNSGUID = tempWarranty.OwnerNSGUID;
                warranty.CreateDate = tempWarranty.CreateDate;
                warranty.CreatedBy = tempWarranty.CreatedBy;

            }

            // Built only after the Id and audit fields are copied, so a new warranty's
            // ResourceData carries the Id that CreateResource issued.
            ResourceData warrantyResourceData = ServiceHelper.CreateResourceDataFromResource(warranty);

            // arrClassData collects one DataClassData per class to send. arrRowData is a scratch
            // list shared by the two array-valued classes, so it is cleared before each use.
            ArrayList arrClassData = new ArrayList();
            ArrayList arrRowData = new ArrayList();

            DataClassData associatedDocumentsDCD;
            if (warranty.AssociatedDocuments != null) {
                // For an existing warranty with a non-null but unchanged AssociatedDocuments,
                // nothing is sent, and the stored rows stay as they are.
                if (isNewResource || warranty.IsDirty("AssociatedDocuments")) {
                    AssociatedDocuments[] associatedDocuments = warranty.AssociatedDocuments;
                    associatedDocumentsDCD = new DataClassData();
                    associatedDocumentsDCD.DataClassName = "AssociatedDocuments";
                    associatedDocumentsDCD.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    // The list is empty at this point. The Clear keeps this block correct if it is
                    // moved after another block that fills arrRowData.
                    arrRowData.Clear();
                    foreach (AssociatedDocuments thisAssociatedDocuments in associatedDocuments) {
                        // Null entries are skipped, so an array {a, null, b} becomes two rows.
                        if (thisAssociatedDocuments != null) {
                            arrRowData.Add(thisAssociatedDocuments.MyDataRow);
                        }
                    }
                    // The test uses the original array's Length, not the number of rows collected.
                    // An array holding only nulls, such as {null}, has Length 1, so it is sent
                    // with an empty DataRows array instead of being removed.
                    if (associatedDocuments.Length == 0) {
                        // An empty array removes the whole class from the stored resource right
                        // away, in its own call before SaveResource. The descriptor is still added
                        // to arrClassData below, with DataRows left unset.
                        resourceModelService.RemoveDataClassFromResource(warranty.Id, associatedDocumentsDCD.DataClassGUID);
                    }
                    else {
                        // ArrayList.ToArray(Type) returns a typed array that is exposed as
                        // System.Array, so the cast to DataClassRowData[] is needed.
                        associatedDocumentsDCD.DataRows = (DataClassRowData[]) arrRowData.ToArray(typeof(DataClassRowData));
                    }
                    arrClassData.Add(associatedDocumentsDCD);
                }
            }
            DataClassData commentDCD;
            // A null Comment is skipped, so setting a single-valued class to null never removes it
            // from the stored resource. Only the two array classes have a removal path, through an
            // empty array.
            if (warranty.Comment != null) {
                if (isNewResource || warranty.IsDirty("Comment")) {
                    Comment comment = warranty.Comment;
                    commentDCD = new DataClassData();
                    commentDCD.DataClassName = "Comment";
                    commentDCD.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    // Single-valued classes always send a one-element array holding that object's
                    // MyDataRow.
                    commentDCD.DataRows = new DataClassRowData[] { comment.MyDataRow };
                    arrClassData.Add(commentDCD);
                }
            }
            DataClassData contractDetailsDCD;
            if (warranty.ContractDetails != null) {
                if (isNewResource || warranty.IsDirty("ContractDetails")) {
                    ContractDetails contractDetails = warranty.ContractDetails;
                    contractDetailsDCD = new DataClassData();
                    contractDetailsDCD.DataClassName = "ContractDetails";
                    contractDetailsDCD.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                    contractDetailsDCD.DataRows = new DataClassRowData[] { contractDetails.MyDataRow };
                    arrClassData.Add(contractDetailsDCD);
                }
            }
            DataClassData coveredHardwareDCD;
            if (warranty.CoveredHardware != null) {
                if (isNewResource || warranty.IsDirty("CoveredHardware")) {
                    CoveredHardware[] coveredHardware = warranty.CoveredHardware;
                    coveredHardwareDCD = new DataClassData();
                    coveredHardwareDCD.DataClassName = "CoveredHardware";
                    coveredHardwareDCD.DataClassGUID = EnumHelper.GetGuidForEnum("CoveredHardware");
                    // This Clear drops the AssociatedDocuments rows collected above. Without it,
                    // two document rows plus three hardware rows would send five rows under
                    // CoveredHardware.
                    arrRowData.Clear();
                    foreach (CoveredHardware thisCoveredHardware in coveredHardware) {
                        if (thisCoveredHardware != null) {
                            arrRowData.Add(thisCoveredHardware.MyDataRow);
                        }
                    }
                    // Same rule as AssociatedDocuments: only a zero-length array removes the
                    // class. An array of only nulls sends an empty row set.
                    if (coveredHardware.Length == 0) {
                        resourceModelService.RemoveDataClassFromResource(warranty.Id, coveredHardwareDCD.DataClassGUID);
                    }
                    else {
                        coveredHardwareDCD.DataRows = (DataClassRowData[]) arrRowData.ToArray(typeof(DataClassRowData));
                    }
                    arrClassData.Add(coveredHardwareDCD);
                }
            }
            DataClassData internalReferenceDCD;
            if (warranty.InternalReference != null) {
                if (isNewResource || warranty.IsDirty("InternalReference")) {
                    InternalReference internalReference = warranty.InternalReference;
                    internalReferenceDCD = new DataClassData();
                    internalReferenceDCD.DataClassName = "InternalReference";
                    internalReferenceDCD.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                    internalReferenceDCD.DataRows = new DataClassRowData[] { internalReference.MyDataRow };
                    arrClassData.Add(internalReferenceDCD);
                }
            }
            DataClassData standardContractInformationDCD;
            if (warranty.StandardContractInformation != null) {
                if (isNewResource || warranty.IsDirty("StandardContractInformation")) {
                    StandardContractInformation standardContractInformation = warranty.StandardContractInformation;
                    standardContractInformationDCD = new DataClassData();
                    standardContractInformationDCD.DataClassName = "StandardContractInformation";
                    standardContractInformationDCD.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                    standardContractInformationDCD.DataRows = new DataClassRowData[] { standardContractInformation.MyDataRow };
                    arrClassData.Add(standardContractInformationDCD);
                }
            }
			
            // The classes go out in the order they were added: AssociatedDocuments, Comment,
            // ContractDetails, CoveredHardware, InternalReference, StandardContractInformation.
            // Any that were skipped are absent.
            warrantyResourceData.ClassData = (DataClassData[])arrClassData.ToArray(typeof(DataClassData));
            try
            {
                // Any RemoveDataClassFromResource calls above have already taken effect, so a
                // failure here leaves those removals in place.
                resourceModelService.SaveResource(warrantyResourceData);
            } catch ( Exception saveResourceException ) {
                // The wrapped exception names the type and the Id, and keeps the original as
                // InnerException. For a new warranty, the resource made by CreateResource already
                // exists by this point.
                throw new Exception( string.Format( "Error saving resource: {0} - {1}", "Warranty", warranty.Id ), saveResourceException );
            }
            // Reached only after a successful save. If SaveResource throws, the dirty flags stay
            // set, and a retry sends the same classes again.
            warranty.ClearDirtyAttributes();
            if (isNewResource) {
                isNewResource = true;
                // Reset ClassData for associations
                associatedDocumentsDCD = new DataClassData();
            }
            // Returns the GUID read from the ResourceData built before the save, not a value
            // returned by SaveResource.
            return warrantyResourceData.ResourceGUID;
        }
		
        /// <summary>
        /// Uses only the warranty's Id, so a warranty that was never saved passes Guid.Empty on to
        /// the delete.
        /// </summary>
        public void DeleteWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            DeleteWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Makes a single DeleteResource call. No association is broken here first.
        /// </summary>
        public void DeleteWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(warrantyId);
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public Location GetLocationForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetLocationForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Reads every resource linked through "LocationForWarranty" and returns the first, or null
        /// when there is none. If several are linked, only the first in the returned order is
        /// visible here. The result array is indexed without a null check.
        /// </summary>
        public Location GetLocationForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            Location[] locations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "LocationForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.Location), nsName, token, useHttps);
            if (locations.Length > 0) {
				return locations[0];
			}
            return null;
        }
		
		    // Clear at most one Location for Warranty
        public void ClearLocationForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearLocationForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Looks up the current location first because BreakAssociation needs the child's Id. When
        /// no location is linked, no call is made. Only the first linked location is unlinked.
        /// </summary>
        public void ClearLocationForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Location location = GetLocationForWarrantyById(warrantyId, nsName, token, useHttps);
            if (location != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"), warrantyId, new Guid[] { location.Id });
            }
        }

		    // Set at most one Location for Warranty
        public void SetLocationForWarranty (Warranty warranty, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            SetLocationForWarrantyById(warranty.Id, location.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// The Clear step runs before FormAssociation, which keeps the association at one Location.
        /// Reversing the order would let the Clear step's lookup pick up the new link and break it.
        /// Each step opens its own service through GetService.
        /// </summary>
        public void SetLocationForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearLocationForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public User GetAssignedUserForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetAssignedUserForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Same pattern as the location getter, with the "AssignedUserForWarranty" association and
        /// User as the child type. It returns the first user or null.
        /// </summary>
        public User GetAssignedUserForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            User[] users = (User[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "AssignedUserForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.User), nsName, token, useHttps);
            if (users.Length > 0) {
				return users[0];
			}
            return null;
        }
		
		    // Clear at most one User for Warranty
        public void ClearAssignedUserForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearAssignedUserForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Breaks at most one link, for the user the getter returned. If no user is linked, nothing
        /// is sent.
        /// </summary>
        public void ClearAssignedUserForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            User assignedUser = GetAssignedUserForWarrantyById(warrantyId, nsName, token, useHttps);
            if (assignedUser != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), warrantyId, new Guid[] { assignedUser.Id });
            }
        }

		    // Set at most one User for Warranty
        public void SetAssignedUserForWarranty (Warranty warranty, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps) {
            SetAssignedUserForWarrantyById(warranty.Id, assignedUser.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Setting the user who is already assigned still breaks that link and forms it again,
        /// which takes two service calls.
        /// </summary>
        public void SetAssignedUserForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssignedUserForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Returns every linked ServiceDeskChange as a typed array. Unlike the single-valued
        /// getters, it returns the array as it is, without taking an element.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "ServiceDeskChangesAffectingResourceForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }
		
		    // Clear all ServiceDeskChange(s) for Warranty
        public void ClearServiceDeskChangesAffectingResourceForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Guards against both a null and an empty result. BuildGuidsFromResources turns the
        /// resources into their Ids so that one BreakAssociation call removes all of them.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForWarrantyById(warrantyId, nsName, token, useHttps);
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWarranty"), warrantyId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            }
        }
		    // Remove ServiceDeskChange for Warranty
        public void RemoveServiceDeskChangesAffectingResourceForWarranty (ServiceDeskChange[] serviceDeskChangesAffectingResource, Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskChangesAffectingResourceForWarrantyById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Does nothing for a null or empty Id array, although a service is still fetched. The Ids
        /// are passed on unchanged, including any that are not currently linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWarrantyById (Guid[] serviceDeskChangesAffectingResourceIds, Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWarranty"), warrantyId, serviceDeskChangesAffectingResourceIds);
            }
        }

		    // Set a ServiceDeskChange for Warranty
        public void SetServiceDeskChangesAffectingResourceForWarranty (Warranty warranty, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskChangesAffectingResourceForWarrantyById(warranty.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// The Clear step removes every linked change before the single childId is linked. This
        /// call therefore replaces the whole list with one change rather than adding to it.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public ServiceDeskProblem[] GetServiceDeskProblemsForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        public ServiceDeskProblem[] GetServiceDeskProblemsForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the "ServiceDeskProblemsForWarranty" association and returns all linked
            // problems.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "ServiceDeskProblemsForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }
		
		    // Clear all ServiceDeskProblem(s) for Warranty
        public void ClearServiceDeskProblemsForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Breaks every linked problem in one call, and makes no call when the list is null or
        /// empty.
        /// </summary>
        public void ClearServiceDeskProblemsForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForWarrantyById(warrantyId, nsName, token, useHttps);
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWarranty"), warrantyId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }
		    // Remove ServiceDeskProblem for Warranty
        public void RemoveServiceDeskProblemsForWarranty (ServiceDeskProblem[] serviceDeskProblems, Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            // BuildGuidsFromResources runs on the caller's array before the ById variant's null
            // check. The Ids are collected first and then unlinked together.
            RemoveServiceDeskProblemsForWarrantyById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Unlinks only the listed problem Ids, and skips the call for a null or empty array.
        /// </summary>
        public void RemoveServiceDeskProblemsForWarrantyById (Guid[] serviceDeskProblemsIds, Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWarranty"), warrantyId, serviceDeskProblemsIds);
            }
        }

		    // Set a ServiceDeskProblem for Warranty
        public void SetServiceDeskProblemsForWarranty (Warranty warranty, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskProblemsForWarrantyById(warranty.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clear runs before Form, so afterwards only childId is linked as a problem. Any earlier
        /// problems are dropped.
        /// </summary>
        public void SetServiceDeskProblemsForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public InventoryRule GetIsInstalledForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Two associations, "IsInstalledForWarranty" and "IsApplicableForWarranty", both point to
        /// InventoryRule. The association name alone decides which one is read. This getter returns
        /// the first rule or null.
        /// </summary>
        public InventoryRule GetIsInstalledForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsInstalledForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
            return null;
        }
		
		    // Clear at most one InventoryRule for Warranty
        public void ClearIsInstalledForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Breaks only the first rule found under "IsInstalledForWarranty". The IsApplicable link
        /// to a rule, even the same rule, is left alone.
        /// </summary>
        public void ClearIsInstalledForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForWarrantyById(warrantyId, nsName, token, useHttps);
            if (isInstalled != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), warrantyId, new Guid[] { isInstalled.Id });
            }
        }

		    // Set at most one InventoryRule for Warranty
        public void SetIsInstalledForWarranty (Warranty warranty, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForWarrantyById(warranty.Id, isInstalled.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Replaces any installed rule with childId. The same rule may also be linked through
        /// IsApplicable at the same time.
        /// </summary>
        public void SetIsInstalledForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public InventoryRule GetIsApplicableForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Reads the first InventoryRule under "IsApplicableForWarranty", or returns null when none
        /// is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsApplicableForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
            return null;
        }
		
		    // Clear at most one InventoryRule for Warranty
        public void ClearIsApplicableForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Looks up the current applicable rule and breaks that single link if one exists.
        /// </summary>
        public void ClearIsApplicableForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = GetIsApplicableForWarrantyById(warrantyId, nsName, token, useHttps);
            if (isApplicable != null) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), warrantyId, new Guid[] { isApplicable.Id });
            }
        }

		    // Set at most one InventoryRule for Warranty
        public void SetIsApplicableForWarranty (Warranty warranty, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForWarrantyById(warranty.Id, isApplicable.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Clears first and then forms, which leaves one applicable rule linked to the warranty.
        /// </summary>
        public void SetIsApplicableForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public ServiceDeskIncident[] GetServiceDeskIncidentsForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskIncidentsForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Returns all incidents linked through "ServiceDeskIncidentsForWarranty", cast to
        /// ServiceDeskIncident[].
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "ServiceDeskIncidentsForWarranty", typeof(LorveTra.Warranty), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        }
		
		    // Clear all ServiceDeskIncident(s) for Warranty
        public void ClearServiceDeskIncidentsForWarranty (Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Unlinks every current incident in one BreakAssociation call, and makes no call when
        /// there are none.
        /// </summary>
        public void ClearServiceDeskIncidentsForWarrantyById (Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForWarrantyById(warrantyId, nsName, token, useHttps);
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWarranty"), warrantyId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }
		    // Remove ServiceDeskIncident for Warranty
        public void RemoveServiceDeskIncidentsForWarranty (ServiceDeskIncident[] serviceDeskIncidents, Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskIncidentsForWarrantyById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), warranty.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// Unlinks only the given incident Ids, and makes no call when the array is null or empty.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWarrantyById (Guid[] serviceDeskIncidentsIds, Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWarranty"), warrantyId, serviceDeskIncidentsIds);
            }
        }

		    // Set a ServiceDeskIncident for Warranty
        public void SetServiceDeskIncidentsForWarranty (Warranty warranty, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
            SetServiceDeskIncidentsForWarrantyById(warranty.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
		
        /// <summary>
        /// The Clear step drops every linked incident, so afterwards childId is the only incident
        /// linked to the warranty.
        /// </summary>
        public void SetServiceDeskIncidentsForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForWarrantyById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWarranty"), parentId, new Guid[] { childId });
        }
		
		    // Getters and Setters of Associated Objects by Warranty

        public InventoryRule GetIsUpgradableForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps) {
            // Passes the warranty's Id to the ById variant, which reads the IsUpgradable link.
            return GetIsUpgradableForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
    }
}
