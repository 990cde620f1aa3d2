/*
 * Reads, saves and deletes MasterLicenseAgreement resources and manages their links to lease
 * schedules, software licenses, locations, users and inventory rules. Each operation asks
 * ServiceHelper.GetService for a ResourceModelService using the same nsName, token and useHttps
 * triple the caller passes in. Most operations come in pairs: an overload taking the object only
 * reads its Id and hands off to a ById overload that does the work. Link operations identify the
 * association by the GUID that EnumHelper.GetGuidForEnum returns for its name. Set methods always
 * call the matching Clear before FormAssociation, and Save pushes only the data classes that are
 * new or dirty before clearing the dirty flags.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Only the Id of each argument is used, so passing null for either object throws a
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void SetLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, ElroLia.LeaseSchedule leaseSchedules, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLeaseSchedulesForMasterLeaseById(masterLease.Id,leaseSchedules.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the parent's existing LeaseSchedulesForMasterLease links before forming the new
		/// one, so the clear must stay ahead of the form call; reversed, the clear would also drop
		/// the link just made.
		/// </summary>
		public void SetLeaseSchedulesForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLeaseSchedulesForMasterLeaseById(parentId, nsName, token, useHttps);
			// FormAssociation takes an array of child ids, so the single child is wrapped in a
			// one-element array.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Type.GetType with this unqualified name looks in the calling assembly and the core
		/// library and returns null if the type is not found there; the helper's untyped result is
		/// cast back to the typed array.
		/// </summary>
		public ElroLia.MasterLicenseAgreement [ ] GetMasterLicenseAgreementByIds(Guid [ ] ids, ElroLia.MasterLicenseAgreementDataClasses [ ] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ElroLia.MasterLicenseAgreement [ ])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.MasterLicenseAgreement"), nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as the by-id fetch, but it asks for every resource of the type;
		/// fetchDataWith is passed through unchanged.
		/// </summary>
		public ElroLia.MasterLicenseAgreement [ ] GetAllMasterLicenseAgreements(ElroLia.MasterLicenseAgreementDataClasses [ ] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ElroLia.MasterLicenseAgreement [ ])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.MasterLicenseAgreement"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// An Id of Guid.Empty marks an object that has not been created yet. In that case the
		/// resource is created first from Name, Description and ParentFolderGUID, and the
		/// server-assigned fields are copied back into the argument. A ResourceData is then built
		/// from the object, and one DataClassData is added for each data class that is non-null and
		/// either new or dirty. Finally the whole set is saved and the object's dirty flags are
		/// cleared.
		/// </summary>
		public Guid SaveMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//get the service
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

			//are we creating a new object, or entering an exisiting one?
			bool create = false;
			// Holds the freshly created resource; it is assigned only on the create path and read
			// only inside that branch.
			MasterLicenseAgreement newres;
			if ( masterLicenseAgreement.Id.Equals(Guid.Empty) )
			{
				create = true;
				newres = (MasterLicenseAgreement)ServiceHelper.CreateResource(masterLicenseAgreement.Name, masterLicenseAgreement.Description, masterLicenseAgreement.ParentFolderGUID, global::System.Type.GetType("ElroLia.MasterLicenseAgreement"), nsName, token, useHttps);
				// Writing the new id back into the argument lets CreateResourceDataFromResource
				// and the RemoveDataClassFromResource calls below address the created resource
				// rather than Guid.Empty.
				masterLicenseAgreement.SetProtectedInfo("_id",newres.Id);
				// Owner, creation date and creator come from the created resource, so the argument
				// now matches what the server recorded.
				masterLicenseAgreement.OwnerNSGUID = newres.OwnerNSGUID; 
				masterLicenseAgreement.CreateDate = newres.CreateDate;
				masterLicenseAgreement.CreatedBy = newres.CreatedBy;
			}


			//build the dataset
			ResourceData rd = ServiceHelper.CreateResourceDataFromResource(masterLicenseAgreement);


			//build the classdata array list
			ArrayList saveDataArray = new ArrayList();

			//array list of rows
			ArrayList dataRows = new ArrayList();

			// On create, every non-null class is sent whatever its dirty flag says; on update,
			// only dirty ones are sent. A null array skips the class entirely, so nothing is
			// removed on the server, while an empty array goes to the removal path below.
			if ( ( masterLicenseAgreement.AssociatedDocuments != null ) && ( create || masterLicenseAgreement.IsDirty("AssociatedDocuments") ) )
			{
				//process each instance in the array
				AssociatedDocuments[] aassociatedDocuments = masterLicenseAgreement.AssociatedDocuments;
				// Each class block builds its own DataClassData, so entries added to saveDataArray
				// never share an instance.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				// dataRows is one list reused by both array blocks; clearing it here keeps rows
				// from an earlier block out of this one.
				dataRows.Clear();
				foreach( AssociatedDocuments associatedDocuments in aassociatedDocuments )
				{
					// Null elements are skipped. For example, an array {a, null, b} yields 2 rows,
					// while {null} yields 0 rows but still has Length 1, so it takes the else
					// branch and sends an empty row array.
					if ( associatedDocuments != null )
						dataRows.Add(associatedDocuments.MyDataRow);
				}
	
				//turn the bag into an array
				if ( masterLicenseAgreement.AssociatedDocuments.Length == 0 )
				{
					// For a zero-length array the class is removed from the stored resource at
					// once, before SaveResource runs. The DataClassData is still appended
					// afterwards with DataRows left unset.
					rmService.RemoveDataClassFromResource(masterLicenseAgreement.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// ArrayList.ToArray(Type) builds a typed array and throws InvalidCastException
					// if any MyDataRow value cannot be stored as DataClassRowData.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}
				//add the classdata
				saveDataArray.Add(dataClassData);
			}


			// Audit follows the same array rules as AssociatedDocuments: null skips the class, a
			// zero-length array removes it, and only non-null elements become rows.
			if ( ( masterLicenseAgreement.Audit != null ) && ( create || masterLicenseAgreement.IsDirty("Audit") ) )
			{
				//process each instance in the array
				Audit[] aaudit = masterLicenseAgreement.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Without this clear, the AssociatedDocuments rows collected above would be sent
				// again under the Audit class.
				dataRows.Clear();
				foreach( Audit audit in aaudit )
				{
					if ( audit != null )
						dataRows.Add(audit.MyDataRow);
				}
	
				//turn the bag into an array
				if ( masterLicenseAgreement.Audit.Length == 0 )
				{
					// As in the block above, removal happens immediately on the service and the
					// empty DataClassData is still added to the save set.
					rmService.RemoveDataClassFromResource(masterLicenseAgreement.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}
				//add the classdata
				saveDataArray.Add(dataClassData);
			}


			// Single-instance classes send exactly one row taken from MyDataRow. There is no
			// removal path for them, so setting Comment to null leaves the stored data untouched.
			if ( ( masterLicenseAgreement.Comment != null ) && ( create || masterLicenseAgreement.IsDirty("Comment") ) )
			{
				Comment aComment = masterLicenseAgreement.Comment;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// The one-element array is built directly, so the shared dataRows list is not used
				// for single-instance classes.
				dataClassData.DataRows = new DataClassRowData[1]{aComment.MyDataRow};
				saveDataArray.Add(dataClassData);
			}


			// Same single-row rule as Comment, applied to ContractDetails.
			if ( ( masterLicenseAgreement.ContractDetails != null ) && ( create || masterLicenseAgreement.IsDirty("ContractDetails") ) )
			{
				ContractDetails aContractDetails = masterLicenseAgreement.ContractDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ContractDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				dataClassData.DataRows = new DataClassRowData[1]{aContractDetails.MyDataRow};
				saveDataArray.Add(dataClassData);
			}


			// Same single-row rule, applied to InternalReference.
			if ( ( masterLicenseAgreement.InternalReference != null ) && ( create || masterLicenseAgreement.IsDirty("InternalReference") ) )
			{
				InternalReference aInternalReference = masterLicenseAgreement.InternalReference;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "InternalReference";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				dataClassData.DataRows = new DataClassRowData[1]{aInternalReference.MyDataRow};
				saveDataArray.Add(dataClassData);
			}


			// Same single-row rule, applied to SoftwareLicenseDetails.
			if ( ( masterLicenseAgreement.SoftwareLicenseDetails != null ) && ( create || masterLicenseAgreement.IsDirty("SoftwareLicenseDetails") ) )
			{
				SoftwareLicenseDetails aSoftwareLicenseDetails = masterLicenseAgreement.SoftwareLicenseDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SoftwareLicenseDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
				dataClassData.DataRows = new DataClassRowData[1]{aSoftwareLicenseDetails.MyDataRow};
				saveDataArray.Add(dataClassData);
			}


			// Same single-row rule, applied to StandardContractInformation; this is the last class
			// added before the save.
			if ( ( masterLicenseAgreement.StandardContractInformation != null ) && ( create || masterLicenseAgreement.IsDirty("StandardContractInformation") ) )
			{
				StandardContractInformation aStandardContractInformation = masterLicenseAgreement.StandardContractInformation;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "StandardContractInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				dataClassData.DataRows = new DataClassRowData[1]{aStandardContractInformation.MyDataRow};
				saveDataArray.Add(dataClassData);
			}


			//set the classdata array to our updated version
			rd.ClassData = (DataClassData[])saveDataArray.ToArray(typeof(DataClassData));

			//save the resource
			rmService.SaveResource(rd);


			//make sure to clear the dirty flags
			masterLicenseAgreement.ClearDirtyAttributes();

			// This line is reached only after SaveResource returns without throwing. The GUID is
			// read from the ResourceData built from the object, not from the argument.
			return rd.ResourceGUID;
		}

		/// <summary>
		/// Object overload; only the Id is read, and the work happens in the by-id overload below.
		/// </summary>
		public void DeleteMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id alone, with no check that the resource exists or is of this type.
		/// </summary>
		public void DeleteMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			rmService.DeleteResource(masterLicenseAgreementId);
		}

	/// <summary>
	/// Object overload of the many-valued software license fetch.
	/// </summary>
	public ElroLia.SoftwareLicense [ ] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// This association is many-valued, so every linked SoftwareLicense is returned as an array
	/// rather than just the first one.
	/// </summary>
	public ElroLia.SoftwareLicense [ ] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return (ElroLia.SoftwareLicense [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"MasterLicensesSoftwareLicensesForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.SoftwareLicense"),
																		nsName,
																		token,
																		useHttps);
	}

	/// <summary>
	/// Object overload; clears every software license link of the agreement.
	/// </summary>
	public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Fetches the current links, then breaks all of them in one BreakAssociation call using the
	/// ids gathered by BuildGuidsFromResources.
	/// </summary>
	public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		SoftwareLicense [ ] existingResources = GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		// A null or empty fetch result means there is nothing to break, so no service call is
		// made.
		if ( existingResources != null && existingResources.Length > 0 )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"), masterLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
	}

	/// <summary>
	/// Converts the license objects to ids and removes only those links, leaving any other links in
	/// place.
	/// </summary>
	public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.SoftwareLicense [ ] masterLicensesSoftwareLicenses, ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(masterLicensesSoftwareLicenses), masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Unlike Clear, this breaks only the given ids and does not fetch the current links first.
	/// </summary>
	public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid [ ] masterLicensesSoftwareLicensesIds, Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		// A null or empty id array makes the call a no-op, so callers can pass an empty selection
		// safely.
		if ( masterLicensesSoftwareLicensesIds != null && masterLicensesSoftwareLicensesIds.Length > 0 )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"), masterLicenseAgreementId, masterLicensesSoftwareLicensesIds);
		}
	}

	/// <summary>
	/// Object overload; reads the Id of both objects.
	/// </summary>
	public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.SoftwareLicense masterLicensesSoftwareLicenses, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//set the association
		SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id,masterLicensesSoftwareLicenses.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Although the association holds many licenses, Set first clears all existing links, so
	/// afterwards childId is the only software license linked.
	/// </summary>
	public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//get the service
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

		// Must run before FormAssociation; run after it, the clear would fetch and break the new
		// link too.
		ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(parentId, nsName, token, useHttps);

		//set the association
		rmService.FormAssociation(EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"), parentId, new Guid[]{childId});
	}



	/// <summary>
	/// Object overload of the single-valued location fetch.
	/// </summary>
	public ElroLia.Location GetLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// The helper returns an array, and this method reduces it to one Location.
	/// </summary>
	public ElroLia.Location GetLocationForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		Location [ ]   resArray = (ElroLia.Location [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"LocationForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.Location"),
																		nsName,
																		token,
																		useHttps);
		// When several locations are linked, the first one in the returned array is chosen; when
		// none are linked, the result is null.
		if (resArray.Length > 0) return resArray[0];
		else return null;
	}

	/// <summary>
	/// Object overload; clears the agreement's location link.
	/// </summary>
	public void ClearLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the one link that the getter reports. If two locations were linked, the second
	/// one would remain after this call.
	/// </summary>
	public void ClearLocationForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		Location  existingResource = GetLocationForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		if ( existingResource != null  )
		{
			// Only the reported location's id is sent, wrapped in a one-element array.
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"), masterLicenseAgreementId, new Guid[]{existingResource.Id});
		}
	}

	/// <summary>
	/// Object overload; reads the Id of both the agreement and the location.
	/// </summary>
	public void SetLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.Location location, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//set the association
		SetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id,location.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clear then form, so the agreement ends up with this location as its reported one.
	/// </summary>
	public void SetLocationForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//get the service
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

		// The clear goes through the single-valued getter, so it removes at most one existing
		// link.
		ClearLocationForMasterLicenseAgreementById(parentId, nsName, token, useHttps);

		//set the association
		rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"), parentId, new Guid[]{childId});
	}



	/// <summary>
	/// Object overload of the assigned-user fetch.
	/// </summary>
	public ElroLia.User GetAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Same first-or-null reduction as the location fetch, applied to the
	/// AssignedUserForMasterLicenseAgreement association.
	/// </summary>
	public ElroLia.User GetAssignedUserForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		User [ ]   resArray = (ElroLia.User [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"AssignedUserForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.User"),
																		nsName,
																		token,
																		useHttps);
		// For example, if users A and B come back in that order, A is returned; if no user comes
		// back, null is returned.
		if (resArray.Length > 0) return resArray[0];
		else return null;
	}

	/// <summary>
	/// Object overload; clears the assigned-user link.
	/// </summary>
	public void ClearAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks the single link that the getter reports, if there is one.
	/// </summary>
	public void ClearAssignedUserForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		User  existingResource = GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		if ( existingResource != null  )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"), masterLicenseAgreementId, new Guid[]{existingResource.Id});
		}
	}

	/// <summary>
	/// Object overload; reads the Id of both the agreement and the user.
	/// </summary>
	public void SetAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//set the association
		SetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id,assignedUser.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// The clear runs before the form call so the previously assigned user is unlinked first.
	/// </summary>
	public void SetAssignedUserForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//get the service
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

		ClearAssignedUserForMasterLicenseAgreementById(parentId, nsName, token, useHttps);

		//set the association
		rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"), parentId, new Guid[]{childId});
	}



	/// <summary>
	/// IsInstalled and IsApplicable both link to InventoryRule but use different association names,
	/// so setting or clearing one never touches the other.
	/// </summary>
	public ElroLia.InventoryRule GetIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Single-valued fetch: returns the first InventoryRule linked through
	/// IsInstalledForMasterLicenseAgreement, or null.
	/// </summary>
	public ElroLia.InventoryRule GetIsInstalledForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		InventoryRule [ ]   resArray = (ElroLia.InventoryRule [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"IsInstalledForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.InventoryRule"),
																		nsName,
																		token,
																		useHttps);
		// Only the first InventoryRule returned is used when several are linked.
		if (resArray.Length > 0) return resArray[0];
		else return null;
	}

	/// <summary>
	/// Object overload; clears the IsInstalled rule link.
	/// </summary>
	public void ClearIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Uses the single-valued getter, so at most one link is broken per call.
	/// </summary>
	public void ClearIsInstalledForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule  existingResource = GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		if ( existingResource != null  )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"), masterLicenseAgreementId, new Guid[]{existingResource.Id});
		}
	}

	/// <summary>
	/// Object overload; reads the Id of both the agreement and the rule.
	/// </summary>
	public void SetIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//set the association
		SetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id,isInstalled.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clear then form, keeping the same order as the other Set methods.
	/// </summary>
	public void SetIsInstalledForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//get the service
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

		ClearIsInstalledForMasterLicenseAgreementById(parentId, nsName, token, useHttps);

		//set the association
		rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"), parentId, new Guid[]{childId});
	}



	/// <summary>
	/// Object overload of the IsApplicable fetch.
	/// </summary>
	public ElroLia.InventoryRule GetIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Same first-or-null reduction, applied to IsApplicableForMasterLicenseAgreement.
	/// </summary>
	public ElroLia.InventoryRule GetIsApplicableForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		InventoryRule [ ]   resArray = (ElroLia.InventoryRule [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"IsApplicableForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.InventoryRule"),
																		nsName,
																		token,
																		useHttps);
		// The first element is returned when several rules are linked, and null when none are.
		if (resArray.Length > 0) return resArray[0];
		else return null;
	}

	/// <summary>
	/// Object overload; clears the IsApplicable rule link.
	/// </summary>
	public void ClearIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the rule reported by the getter, leaving the IsInstalled association alone.
	/// </summary>
	public void ClearIsApplicableForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule  existingResource = GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		if ( existingResource != null  )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"), masterLicenseAgreementId, new Guid[]{existingResource.Id});
		}
	}

	/// <summary>
	/// Object overload; reads the Id of both the agreement and the rule.
	/// </summary>
	public void SetIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//set the association
		SetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id,isApplicable.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// The clear runs before the form call, so the earlier applicable rule is unlinked first.
	/// </summary>
	public void SetIsApplicableForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//get the service
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);

		ClearIsApplicableForMasterLicenseAgreementById(parentId, nsName, token, useHttps);

		//set the association
		rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"), parentId, new Guid[]{childId});
	}



	/// <summary>
	/// Unlike IsInstalled and IsApplicable, DefaultPackageRule is read as a full array of
	/// InventoryRule.
	/// </summary>
	public ElroLia.InventoryRule [ ] GetDefaultPackageRuleForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return GetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Returns every linked rule without reducing the array to one element.
	/// </summary>
	public ElroLia.InventoryRule [ ] GetDefaultPackageRuleForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		//do the association fetch
		return (ElroLia.InventoryRule [ ])ServiceHelper.GetAssociatedResourcesForParent(	masterLicenseAgreementId,
																		"DefaultPackageRuleForMasterLicenseAgreement",
																		global::System.Type.GetType("ElroLia.MasterLicenseAgreement"),
																		global::System.Type.GetType("ElroLia.InventoryRule"),
																		nsName,
																		token,
																		useHttps);
	}

	/// <summary>
	/// Object overload; clears every default package rule link.
	/// </summary>
	public void ClearDefaultPackageRuleForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ClearDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Fetches all current links and breaks them in a single call, as the software license Clear
	/// does.
	/// </summary>
	public void ClearDefaultPackageRuleForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		 ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule [ ]  existingResources = GetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token, useHttps);
		// Skips the service call when the fetch returns null or an empty array.
		if ( existingResources != null && existingResources.Length > 0 )
		{
			rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"), masterLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
	}

	/// <summary>
	/// Converts the given rules to ids with BuildGuidsFromResources and pairs them with the
	/// agreement's Id for the by-id removal.
	/// </summary>
	public void RemoveDefaultPackageRuleForMasterLicenseAgreement(ElroLia.InventoryRule [ ] defaultPackageRule, ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
	{
		RemoveDefaultPackageRuleForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), masterLicenseAgreement.Id, nsName, token, useHttps);
	}
	}	
}
