/*
 * Saves a legacy contract resource and manages its associations to service desk changes, problems
 * and incidents and to inventory rules, all through a ResourceModelService obtained per call from
 * ServiceHelper with the given namespace name, token and HTTPS flag. SaveLegacyContract turns the
 * object's data-class properties into a ResourceData payload and sends it in one SaveResource
 * call, first creating the resource if it has no Id yet. Each relationship gets a family of
 * methods: an object overload that forwards the Id to a ById overload, plus Get, Clear, Set and,
 * for many-valued relationships, Remove. Clear and Set read current associations before changing
 * them, so every Set costs a query, a possible break and a form. Relationship names double as
 * string keys passed to EnumHelper.GetGuidForEnum and to ServiceHelper, so they must match
 * exactly.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Web.Services;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;

    public partial class ResourceService
    {
        /// <summary>
        /// Persists the contract and returns the resource GUID from the built payload. A contract
        /// whose Id is Guid.Empty is treated as new: it is created on the server first and then
        /// filled in by the same save path as an existing one. Only data classes that are non-null
        /// and either new or marked dirty are included, so unchanged classes are not resent.
        /// </summary>
        public Guid SaveLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // One service instance is used for both the optional data-class removal and the final
            // SaveResource call.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Set only when the contract is created in this call; it forces every non-null data
            // class into the payload regardless of its dirty flags.
            bool isNew = false;

            // Guid.Empty is the only marker of an unsaved contract; any other Id, even one the
            // server does not know, goes straight to the update path.
            if (legacyContract.Id.Equals(Guid.Empty))
            {
                isNew = true;

                // Creates a bare resource from only the name and description, and returns a
                // LegacyContract carrying the server-assigned identity and audit fields.
                LegacyContract legacyContractToken = (LegacyContract)ServiceHelper.CreateResource(legacyContract.Name, legacyContract.Description, Type.GetType("LorveTra.LegacyContract"), nsName, token, useHttps);
                // The new Id is written through SetProtectedInfo on the "_id" key, and this must
                // happen before the payload is built at the next step so the payload targets the
                // created resource rather than Guid.Empty.
                legacyContract.SetProtectedInfo("_id", legacyContractToken.Id);
				// Owner namespace, creation date and creator come from the server's copy so the
				// caller's object matches what was created.
				legacyContract.OwnerNSGUID = legacyContractToken.OwnerNSGUID;
				legacyContract.CreateDate = legacyContractToken.CreateDate;
				legacyContract.CreatedBy = legacyContractToken.CreatedBy;
            }

            // Builds the base payload from the contract after any Id assignment; the data classes
            // are attached separately below.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(legacyContract);
            // resourceDataList collects one DataClassData per data class to send; rowArray holds
            // the rows for the multi-row class only.
            ArrayList resourceDataList = new ArrayList();
            ArrayList rowArray = new ArrayList();
            DataClassData classData;

			// AssociatedDocuments is the only multi-row data class here; the rest are single-row
			// properties.
			if (legacyContract.AssociatedDocuments != null)
			{
			    rowArray.Clear();
				// A dirty check keyed by the property name decides whether an existing contract
				// resends this class.
				if (isNew || legacyContract.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments[] dataClasses = legacyContract.AssociatedDocuments;
					classData = new DataClassData();
					classData.DataClassName = "AssociatedDocuments";
					// The class GUID is looked up by the same string used as DataClassName, so
					// both must stay in step.
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

					// Null entries are skipped. For example, an array of three documents with one
					// null entry yields two rows in rowArray.
					foreach (AssociatedDocuments dataClass in dataClasses)
					{
						if (dataClass != null)
						{ 
						    rowArray.Add(dataClass.MyDataRow);
						}
					}
				    // Length counts null entries too, so an array holding only nulls takes the
				    // else branch and sends an empty row array instead of removing the class.
				    if (dataClasses.Length == 0)
				    {
				        // An empty but non-null array removes the data class from the resource
				        // immediately, before SaveResource runs. The classData added below then
				        // carries no DataRows.
				        service.RemoveDataClassFromResource(legacyContract.Id, classData.DataClassGUID);
				    }
				    else
				    {
                        // The ArrayList is converted to a typed DataClassRowData array, since
                        // ToArray(Type) returns a plain Array that needs this cast.
                        classData.DataRows = ((DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData)));
                    }

					// Added in both branches, so a removal still places an entry without rows in
					// the save payload.
					resourceDataList.Add(classData);
			    }
			}

			// A null single-row property is left out of the payload entirely, so nulling it on the
			// object sends no change for that class.
			if (legacyContract.Comment != null)
			{
				if (isNew || legacyContract.IsDirty("Comment"))
				{
					Comment dataClass = legacyContract.Comment;
					classData = new DataClassData();
					classData.DataClassName = "Comment";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					// Single-row classes send exactly one row, the object's own MyDataRow.
					classData.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
					resourceDataList.Add(classData);
			    }
			}

			// Same pattern as Comment: include the class only when non-null and new or dirty.
			if (legacyContract.ContractDetails != null)
			{
				if (isNew || legacyContract.IsDirty("ContractDetails"))
				{
					ContractDetails dataClass = legacyContract.ContractDetails;
					classData = new DataClassData();
					classData.DataClassName = "ContractDetails";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
					classData.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
					resourceDataList.Add(classData);
			    }
			}

			// Same include rule, keyed on "InternalReference" for both the dirty check and the
			// GUID lookup.
			if (legacyContract.InternalReference != null)
			{
				if (isNew || legacyContract.IsDirty("InternalReference"))
				{
					InternalReference dataClass = legacyContract.InternalReference;
					classData = new DataClassData();
					classData.DataClassName = "InternalReference";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
					classData.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
					resourceDataList.Add(classData);
			    }
			}

			// Last single-row class; again keyed by the exact property name string.
			if (legacyContract.StandardContractInformation != null)
			{
				if (isNew || legacyContract.IsDirty("StandardContractInformation"))
				{
					StandardContractInformation dataClass = legacyContract.StandardContractInformation;
					classData = new DataClassData();
					classData.DataClassName = "StandardContractInformation";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
					classData.DataRows = new DataClassRowData[] { dataClass.MyDataRow };
					resourceDataList.Add(classData);
			    }
			}

            // When nothing qualifies, ClassData is an empty array and SaveResource is still called
            // with just the base resource data.
            resourceData.ClassData = ((DataClassData[])resourceDataList.ToArray(typeof(DataClassData)));

            // Only the SaveResource call is wrapped. Failures in the create or remove steps above
            // propagate unwrapped.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // Wraps the failure with the type name and the contract Id, keeping the original
                // as the inner exception. For a new contract this Id is the one assigned earlier
                // in this call, so the resource may already exist on the server.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "LegacyContract", legacyContract.Id), ex);
            }

            // Runs only after a successful save, so a failed save keeps the dirty flags and a
            // retry resends the same classes.
            legacyContract.ClearDirtyAttributes();

            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes by the contract's current Id. An unsaved contract passes Guid.Empty.
        /// </summary>
        public void DeleteLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes a single DeleteResource call. Associations are not cleared here first.
        /// </summary>
        public void DeleteLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(legacyContractId);
        }
        
        /// <summary>
        /// Forwards the contract's Id to the ById overload.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // Association key, parent type and child type are all passed by name. The result is
            // cast to the child array type, so the helper must return a ServiceDeskChange array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "ServiceDeskChangesAffectingResourceForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every current change association: it reads the linked changes, then breaks them
        /// all in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read is needed because BreakAssociation takes explicit child GUIDs, not a
            // "remove all" request.
            ServiceDeskChange[] childResources = GetServiceDeskChangesAffectingResourceForLegacyContractById(legacyContractId, nsName, token, useHttps);
            // No service call is made when nothing is linked or the lookup returns null.
            if (childResources != null && childResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLegacyContract"), legacyContractId, ServiceHelper.BuildGuidsFromResources(childResources));
            }
        }

        /// <summary>
        /// The resource objects are reduced to their GUIDs before forwarding.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForLegacyContract(ServiceDeskChange[] serviceDeskChangesAffectingResource, LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForLegacyContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike Clear, this breaks only the listed associations and needs no read first.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForLegacyContractById(Guid[] serviceDeskChangesAffectingResourceIds, Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array is a no-op rather than an error.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLegacyContract"), legacyContractId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Links one change to the contract, replacing any existing links.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForLegacyContract(LegacyContract legacyContract, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForLegacyContractById(legacyContract.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set on this many-valued relationship replaces rather than adds: after it runs, exactly
        /// one change is linked. To add a change without dropping others, call FormAssociation
        /// directly with the same key.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first costs one read and up to one break before the form call, and uses its
            // own service instance.
            ClearServiceDeskChangesAffectingResourceForLegacyContractById(parentId, nsName, token, useHttps);
            // The child is passed as a one-element array, the form FormAssociation expects.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLegacyContract"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Problems follow the same Get, Clear, Remove and Set pattern as changes, under the
        /// "ServiceDeskProblemsForLegacyContract" key.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast requires the helper to return a ServiceDeskProblem array for this key.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "ServiceDeskProblemsForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked problems, then breaks them in one call, skipping the call when none are
        /// found.
        /// </summary>
        public void ClearServiceDeskProblemsForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] childResources = GetServiceDeskProblemsForLegacyContractById(legacyContractId, nsName, token, useHttps);
            if (childResources != null && childResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLegacyContract"), legacyContractId, ServiceHelper.BuildGuidsFromResources(childResources));
            }
        }

        public void RemoveServiceDeskProblemsForLegacyContract(ServiceDeskProblem[] serviceDeskProblems, LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForLegacyContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the given problem GUIDs. A null or empty array does nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForLegacyContractById(Guid[] serviceDeskProblemsIds, Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLegacyContract"), legacyContractId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForLegacyContract(LegacyContract legacyContract, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForLegacyContractById(legacyContract.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces all linked problems with the single given child: clear, then form one
        /// association.
        /// </summary>
        public void SetServiceDeskProblemsForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForLegacyContractById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLegacyContract"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// IsInstalled is handled as single-valued: Get returns one rule or null.
        /// </summary>
        public InventoryRule GetIsInstalledForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // The lookup still returns an array; only its first element is used.
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "IsInstalledForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // With several rules linked, only resources[0] is returned, in whatever order the
            // helper returns them.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears via the single-valued getter, so it breaks only the first linked rule. Any
        /// further rules under this key stay linked.
        /// </summary>
        public void ClearIsInstalledForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule childResource = GetIsInstalledForLegacyContractById(legacyContractId, nsName, token, useHttps);
            // A null result from the getter means nothing is linked, and no break is sent.
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLegacyContract"), legacyContractId, new Guid[] { childResource.Id } );
            }
        }

        public void SetIsInstalledForLegacyContract(LegacyContract legacyContract, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForLegacyContractById(legacyContract.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so for a single link the new rule replaces the old one.
        /// </summary>
        public void SetIsInstalledForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Ordering matters: forming first and clearing afterward would break the link just
            // formed if it came back first.
            ClearIsInstalledForLegacyContractById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLegacyContract"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsApplicableForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued lookup as IsInstalled, under the "IsApplicableForLegacyContract" key,
        /// returning the first rule or null.
        /// </summary>
        public InventoryRule GetIsApplicableForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "IsApplicableForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule returned by the getter, a single GUID wrapped in an array.
        /// </summary>
        public void ClearIsApplicableForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule childResource = GetIsApplicableForLegacyContractById(legacyContractId, nsName, token, useHttps);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLegacyContract"), legacyContractId, new Guid[] { childResource.Id } );
            }
        }

        public void SetIsApplicableForLegacyContract(LegacyContract legacyContract, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForLegacyContractById(legacyContract.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the applicable rule: clear the current one, then link childId.
        /// </summary>
        public void SetIsApplicableForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForLegacyContractById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLegacyContract"), parentId, new Guid[] { childId });
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Incidents follow the change and problem pattern under the
        /// "ServiceDeskIncidentsForLegacyContract" key.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "ServiceDeskIncidentsForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked incidents and breaks them together, or does nothing when none are
        /// linked.
        /// </summary>
        public void ClearServiceDeskIncidentsForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] childResources = GetServiceDeskIncidentsForLegacyContractById(legacyContractId, nsName, token, useHttps);
            if (childResources != null && childResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLegacyContract"), legacyContractId, ServiceHelper.BuildGuidsFromResources(childResources));
            }
        }

        public void RemoveServiceDeskIncidentsForLegacyContract(ServiceDeskIncident[] serviceDeskIncidents, LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForLegacyContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the given incident GUIDs, and skips the call for null or empty input.
        /// </summary>
        public void RemoveServiceDeskIncidentsForLegacyContractById(Guid[] serviceDeskIncidentsIds, Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLegacyContract"), legacyContractId, serviceDeskIncidentsIds);
            }
        }

        public void SetServiceDeskIncidentsForLegacyContract(LegacyContract legacyContract, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForLegacyContractById(legacyContract.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set leaves exactly one incident linked, because it clears all existing links first.
        /// </summary>
        public void SetServiceDeskIncidentsForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForLegacyContractById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLegacyContract"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsUpgradableForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued like IsInstalled: first element or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "IsUpgradableForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsUpgradableForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the first linked upgradable rule found by the getter, if any.
        /// </summary>
        public void ClearIsUpgradableForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule childResource = GetIsUpgradableForLegacyContractById(legacyContractId, nsName, token, useHttps);
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLegacyContract"), legacyContractId, new Guid[] { childResource.Id } );
            }
        }

        public void SetIsUpgradableForLegacyContract(LegacyContract legacyContract, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForLegacyContractById(legacyContract.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form replacement under the "IsUpgradableForLegacyContract" key.
        /// </summary>
        public void SetIsUpgradableForLegacyContractById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForLegacyContractById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLegacyContract"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// DefaultPackagePolicy returns an array even though its element type is InventoryRule like
        /// the single-valued relationships; it has Remove but no Set.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackagePolicyForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns the full array from the helper, with no first-element reduction.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(legacyContractId, "DefaultPackagePolicyForLegacyContract", Type.GetType("LorveTra.LegacyContract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForLegacyContract(LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForLegacyContractById(legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads every linked policy rule and breaks them all in one call.
        /// </summary>
        public void ClearDefaultPackagePolicyForLegacyContractById(Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] childResources = GetDefaultPackagePolicyForLegacyContractById(legacyContractId, nsName, token, useHttps);
            if (childResources != null && childResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLegacyContract"), legacyContractId, ServiceHelper.BuildGuidsFromResources(childResources));
            }
        }

        public void RemoveDefaultPackagePolicyForLegacyContract(InventoryRule[] defaultPackagePolicy, LegacyContract legacyContract, String nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForLegacyContractById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), legacyContract.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed policy rule GUIDs.
        /// </summary>
        public void RemoveDefaultPackagePolicyForLegacyContractById(Guid[] defaultPackagePolicyIds, Guid legacyContractId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input makes no service call.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLegacyContract"), legacyContractId, defaultPackagePolicyIds);
            }
        }
    }
}
