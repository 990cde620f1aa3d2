namespace ElroLia
{
	using global::System;  

	public partial class ResourceService
	{
		/// <summary>Gets all VirtualLicenseAgreement resources by their Id</summary>
		/// <param name="ids">A Guid array of needed resource ids</param>
		/// <param name="fetchDataWith">The data classes you wish to fetch with the resource</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		/// <return>An array of resources</return>
		public ElroLia.VirtualLicenseAgreement[] GetVirtualLicenseAgreementByIds(
			global::System.Guid[] ids,
			ElroLia.VirtualLicenseAgreementDataClasses[] fetchDataWith,
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps) 
		{
			// Rows for the data classes named in fetchDataWith are loaded with each resource;
			// other data classes are not loaded with them.
			return (ElroLia.VirtualLicenseAgreement[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.VirtualLicenseAgreement), nsName, token, useHttps);
		}

		/// <summary>Gets all VirtualLicenseAgreement resources of a certain type</summary>
		/// <param name="fetchDataWith">The data classes you wish to fetch with the resource</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		/// <return>An array of resources</return>
		public ElroLia.VirtualLicenseAgreement[] GetAllVirtualLicenseAgreements(
			ElroLia.VirtualLicenseAgreementDataClasses[] fetchDataWith, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps) 
		{
			// Every VirtualLicenseAgreement in the namespace is fetched, so the result can be
			// large.
			return (ElroLia.VirtualLicenseAgreement[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.VirtualLicenseAgreement), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>Save an VirtualLicenseAgreement resource</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement resource to be saved.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public global::System.Guid SaveVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The proxy is needed up front because the AssociatedDocuments and Audit branches may
			// remove data classes before the final save.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNewRow = false;
			// An empty Id means the agreement was never stored; the shell is created first so that
			// the data classes have an Id to attach to.
			if(virtualLicenseAgreement.Id.Equals(global::System.Guid.Empty)) {
				isNewRow = true;
				ElroLia.VirtualLicenseAgreement createdResource = (ElroLia.VirtualLicenseAgreement) ServiceHelper.CreateResource(virtualLicenseAgreement.Name, virtualLicenseAgreement.Description, virtualLicenseAgreement.ParentFolderGUID, typeof(ElroLia.VirtualLicenseAgreement), nsName, token, useHttps);
				// The protected "_id" field is written directly so the object now counts as stored
				// for later Save or association calls.
				virtualLicenseAgreement.SetProtectedInfo("_id", createdResource.Id);
				virtualLicenseAgreement.OwnerNSGUID = createdResource.OwnerNSGUID;
				virtualLicenseAgreement.CreateDate = createdResource.CreateDate;
				virtualLicenseAgreement.CreatedBy = createdResource.CreatedBy;
			}
			// This must follow the Id assignment, or a new agreement would be sent under an empty
			// ResourceGUID.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(virtualLicenseAgreement);
			global::System.Collections.ArrayList myDataClasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList innerArray;
			// -----Save AssociatedDocuments
			if(!(virtualLicenseAgreement.AssociatedDocuments == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("AssociatedDocuments")))) {
				ElroLia.AssociatedDocuments[] myAssociatedDocuments = virtualLicenseAgreement.AssociatedDocuments;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "AssociatedDocuments";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				innerArray = new global::System.Collections.ArrayList();
				// Null entries are skipped, so the number of rows can be smaller than the array
				// length.
				foreach(ElroLia.AssociatedDocuments row in myAssociatedDocuments) {
					if(row != null) innerArray.Add(row.MyDataRow);
				}
				// An empty array removes the data class from the server immediately, before
				// SaveResource runs; if the later save fails, that removal has already happened.
				if (myAssociatedDocuments.Length == 0)
					resourceModelService.RemoveDataClassFromResource(virtualLicenseAgreement.Id, myADCData.DataClassGUID);
				else{
					myADCData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The entry is added whether or not the data class was removed; after a removal it
				// has no rows.
				myDataClasses.Add(myADCData);
			}
			// -----Save Audit
			if(!(virtualLicenseAgreement.Audit == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("Audit")))) {
				ElroLia.Audit[] myAudit = virtualLicenseAgreement.Audit;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "Audit";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				innerArray = new global::System.Collections.ArrayList();
				foreach(ElroLia.Audit row in myAudit) {
					if(row != null) innerArray.Add(row.MyDataRow);
				}
				// The removal check looks at the raw array length, so an array holding only null
				// entries sends zero rows rather than removing the data class.
				if (myAudit.Length == 0)
					resourceModelService.RemoveDataClassFromResource(virtualLicenseAgreement.Id, myADCData.DataClassGUID);
				else{
					myADCData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				myDataClasses.Add(myADCData);
			}
			// -----Save Comment
			if(!(virtualLicenseAgreement.Comment == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("Comment")))) {
				ElroLia.Comment myComment = virtualLicenseAgreement.Comment;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "Comment";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// The comment's own row becomes the only row of the data class.
				myADCData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { myComment.MyDataRow };
				myDataClasses.Add(myADCData);
			}
			// -----Save ContractDetails
			if(!(virtualLicenseAgreement.ContractDetails == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("ContractDetails")))) {
				ElroLia.ContractDetails myContractDetails = virtualLicenseAgreement.ContractDetails;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "ContractDetails";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				myADCData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { myContractDetails.MyDataRow };
				myDataClasses.Add(myADCData);
			}
			// -----Save InternalReference
			if(!(virtualLicenseAgreement.InternalReference == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("InternalReference")))) {
				ElroLia.InternalReference myInternalReference = virtualLicenseAgreement.InternalReference;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "InternalReference";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				myADCData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { myInternalReference.MyDataRow };
				myDataClasses.Add(myADCData);
			}
			// -----Save StandardContractInformation
			if(!(virtualLicenseAgreement.StandardContractInformation == null || (!isNewRow && !virtualLicenseAgreement.IsDirty("StandardContractInformation")))) {
				ElroLia.StandardContractInformation myStandardContractInformation = virtualLicenseAgreement.StandardContractInformation;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData myADCData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				myADCData.DataClassName = "StandardContractInformation";
				myADCData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				myADCData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { myStandardContractInformation.MyDataRow };
				myDataClasses.Add(myADCData);
			}
			// The typed ToArray gives the DataClassData[] that the cast needs; with no data class
			// selected, an empty array is sent and only the base resource data is saved.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])myDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			// Every selected data class goes in this one call; only the earlier removals of empty
			// array data classes happen apart from it.
			resourceModelService.SaveResource(resourceData);
			// Dirty flags are reset only after a successful save, so a failed save leaves them set
			// for a retry.
			virtualLicenseAgreement.ClearDirtyAttributes();
			// For a new agreement this is the Id assigned at creation.
			return resourceData.ResourceGUID;
		}

		/// <summary>Delete an VirtualLicenseAgreement resource</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement resource to be deleted.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void DeleteVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement,
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps) 
		{
  
// Only the Id is passed on; the object must be non-null.
DeleteVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Deletes an VirtualLicenseAgreement resource by the Id</summary>
		/// <param name="virtualLicenseAgreementId">The Id of the resource to delete</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void DeleteVirtualLicenseAgreementById(
			global::System.Guid virtualLicenseAgreementId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelService.DeleteResource(virtualLicenseAgreementId);
		}


		#region "Association Section"
		#region "SoftwareLicensesForVirtualLicenseAgreement"
		/// <summary>Gets the SoftwareLicense resource associated to an VirtualLicenseAgreement involved in the SoftwareLicensesForVirtualLicenseAgreement association.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The agreement object is used only for its Id.
			return GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Gets a SoftwareLicense resource associated to VirtualLicenseAgreement involved in the SoftwareLicensesForVirtualLicenseAgreement association.</summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreementById(
			global::System.Guid virtualLicenseAgreementId, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// This is a many-valued link, returned as the full array.
			return (ElroLia.SoftwareLicense[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "SoftwareLicensesForVirtualLicenseAgreement", typeof(ElroLia.VirtualLicenseAgreement), typeof(ElroLia.SoftwareLicense), nsName, token, useHttps);
		}

		/// <summary>Clears the SoftwareLicensesForVirtualLicenseAgreement association for an VirtualLicenseAgreement (nothing else).</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearSoftwareLicensesForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Clears the SoftwareLicensesForVirtualLicenseAgreement association for an VirtualLicenseAgreement by id (nothing else).</summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearSoftwareLicensesForVirtualLicenseAgreementById(
			global::System.Guid virtualLicenseAgreementId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current licences are fetched so their Ids can be passed to BreakAssociation.
			ElroLia.SoftwareLicense[] softwareLicenses = GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);

			// The guard skips the service call when there are no linked licences.
			if (softwareLicenses != null && softwareLicenses.Length > 0) {
				// All linked licences are unlinked in a single call.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(softwareLicenses));
			}
		}

		/// <summary>Removes an SoftwareLicensesForVirtualLicenseAgreement of a VirtualLicenseAgreement.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement involved in the relationship.</param>
		/// <param name="softwareLicenses">The SoftwareLicense to be removed.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void RemoveSoftwareLicensesForVirtualLicenseAgreement(
			ElroLia.SoftwareLicense[] softwareLicenses, 
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Only the given licences are unlinked; the array must be non-null for the Id
			// conversion.
			RemoveSoftwareLicensesForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(softwareLicenses), virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Removes an SoftwareLicensesForVirtualLicenseAgreement of an VirtualLicenseAgreement by ids.</summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement involved in the relationship.</param>
		/// <param name="softwareLicensesIds">The id of the SoftwareLicense to be removed.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void RemoveSoftwareLicensesForVirtualLicenseAgreementById(
			global::System.Guid[] softwareLicensesIds, 
			global::System.Guid virtualLicenseAgreementId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array means no call is made.
			if (softwareLicensesIds != null && softwareLicensesIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, softwareLicensesIds);
			}
		}

		/// <summary>Sets the softwareLicenses for an VirtualLicenseAgreement.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement involved in the relationship.</param>
		/// <param name="softwareLicenses">The softwareLicenses to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetSoftwareLicensesForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			ElroLia.SoftwareLicense softwareLicenses, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			// The name takes one SoftwareLicense despite its plural form; Set links exactly one
			// licence.
			SetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, softwareLicenses.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the SoftwareLicensesForVirtualLicenseAgreement for an VirtualLicenseAgreement by ids.</summary>
		/// <param name="parentId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="childId">The id of the softwareLicenses to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetSoftwareLicensesForVirtualLicenseAgreementById(
			global::System.Guid parentId, 
			global::System.Guid childId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every existing licence link is broken first, so Set replaces the whole list with
			// childId; to add a licence without dropping the others, this method does not do it.
			ClearSoftwareLicensesForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			// If this call fails after the clear, the agreement is left with no licences linked.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		#region "LocationForVirtualLicenseAgreement"
		/// <summary>Gets the Location resource associated to an VirtualLicenseAgreement involved in the LocationForVirtualLicenseAgreement association.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.Location GetLocationForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			return GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Gets a Location resource associated to VirtualLicenseAgreement involved in the LocationForVirtualLicenseAgreement association.</summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.Location GetLocationForVirtualLicenseAgreementById(
			global::System.Guid virtualLicenseAgreementId, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// Location is exposed as single-valued: only the first result is returned, and null is
			// returned when there is none.
			ElroLia.Location[] result = (ElroLia.Location[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "LocationForVirtualLicenseAgreement", typeof(ElroLia.VirtualLicenseAgreement), typeof(ElroLia.Location), nsName, token, useHttps);
			if (result.Length > 0) 
			{
				return  result[0];
			} else {
				return null;
			}
		}

		/// <summary>Clears the LocationForVirtualLicenseAgreement association for an VirtualLicenseAgreement (nothing else).</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearLocationForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			ClearLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>Clears the LocationForVirtualLicenseAgreement association for an VirtualLicenseAgreement by id (nothing else).</summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void ClearLocationForVirtualLicenseAgreementById(
			global::System.Guid virtualLicenseAgreementId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked location is fetched to get the child Id for the break.
			ElroLia.Location _location = GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);

			// With no location linked, nothing is sent.
			if (_location != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), virtualLicenseAgreementId, new global::System.Guid[] {_location.Id});
			}
		}

		/// <summary>Sets the location for an VirtualLicenseAgreement.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement involved in the relationship.</param>
		/// <param name="location">The location to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetLocationForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			ElroLia.Location location, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			// Both objects must be non-null and are used only for their Ids.
			SetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the LocationForVirtualLicenseAgreement for an VirtualLicenseAgreement by ids.</summary>
		/// <param name="parentId">The VirtualLicenseAgreement id involved in the relationship.</param>
		/// <param name="childId">The id of the location to be set.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public void SetLocationForVirtualLicenseAgreementById(
			global::System.Guid parentId, 
			global::System.Guid childId, 
			string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{ 
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps at most one location linked; the two calls are not
			// atomic.
			ClearLocationForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		#region "AssignedUserForVirtualLicenseAgreement"
		/// <summary>Gets the User resource associated to an VirtualLicenseAgreement involved in the AssignedUserForVirtualLicenseAgreement association.</summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement Resource involved in the relationship.</param>
		/// <param name="nsName">The name of the Namespace to get the ResourceModelService from.</param>
		/// <param name="token">The security token for the session.</param>
		/// <param name="useHttps">Whether to use https or not.</param>
		public ElroLia.User GetAssignedUserForVirtualLicenseAgreement(
			ElroLia.VirtualLicenseAgreement virtualLicenseAgreement, 
			string nsName, 
			JalteZa.Components.Default.Security.ProxySecurityToken token,
			bool useHttps)
		{
			// The agreement is used only for its Id; the returned user depends on the Id-based
			// overload.
			return GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}
		#endregion
		#endregion

	}
}
