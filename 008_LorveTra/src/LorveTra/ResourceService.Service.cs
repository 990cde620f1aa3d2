using System;
using System.Collections;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region SaveService
		public Guid SaveService(Service service, string nsName, ProxySecurityToken token, bool  useHttps)    
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// An empty Id marks a service that has never been saved, so the record must be created
			// on the server before its data can be written.
			if (((Service)service).Id.Equals(Guid.Empty))
			{
				isNew = true;
				// CreateResource runs first so that the server assigns the Id. Without it,
				// SaveResource below would have no resource to write to.
				Service newResource = (Service)ServiceHelper.CreateResource(service.Name, service.Description, typeof(Service), nsName, token, useHttps);
				((Service)service).SetProtectedInfo("_id", newResource.Id);
				// The owner and creation fields come from the freshly created record. This lets
				// the resource data built below carry the same values the server holds instead of
				// blanks.
				service.OwnerNSGUID = newResource.OwnerNSGUID;
				service.CreateDate = newResource.CreateDate;
				service.CreatedBy = newResource.CreatedBy;
			}
			// This must run after the creation block, because the resource data is built from the
			// service's current Id and metadata.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData rData = ServiceHelper.CreateResourceDataFromResource(service);
			// Collects one entry per data class to send. Only classes that are new or changed are
			// added, so unchanged classes are left as they are on the server.
			ArrayList classData = new ArrayList();
			ArrayList classRows = new ArrayList();
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData mydcData = null;
			// A null AssociatedDocuments means the caller did not touch documents, so that class
			// is skipped entirely. This is different from an empty array, which removes them.
			if (service.AssociatedDocuments != null)
			{
				// For a new service every data class present is sent even if it is not marked
				// dirty. The dirty flags only matter for records that already exist.
				if(isNew || service.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments[] atts = service.AssociatedDocuments;
					mydcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					mydcData.DataClassName = "AssociatedDocuments";
					mydcData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					// classRows is shared by the whole method, so it is emptied before this class
					// fills it.
					classRows.Clear();
					foreach (AssociatedDocuments att in atts)
					{
						// Null entries in the array are skipped rather than sent. Example: {doc1,
						// null, doc2} sends two rows.
						if(att != null)
							classRows.Add(att.MyDataRow);
					}
					// The count is taken from the array as given, not from the filtered rows. An
					// array holding only nulls therefore takes the else branch and sends an empty
					// row set.
					if(atts.Length == 0)
					{
						// An empty array means "no documents", so the whole data class is removed
						// from the server record right away. This happens before, and separately
						// from, SaveResource.
						svc.RemoveDataClassFromResource(service.Id, mydcData.DataClassGUID);
					}
					else
					{
						mydcData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])classRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					// The entry is added in both branches. In the empty case it carries no
					// DataRows.
					classData.Add(mydcData);
				}
			}
				// As with documents, a null Comment leaves the server's comment untouched.
				if (service.Comment != null)
			{
				// Same rule as above: new services always send the comment, existing ones only
				// when it changed.
				if(isNew || service.IsDirty("Comment"))
				{
					Comment att = service.Comment;
					mydcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					mydcData.DataClassName = "Comment";
					mydcData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					// A comment is held as exactly one row.
					mydcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {att.MyDataRow};
					classData.Add(mydcData);
				}
			}
			// If nothing was new or dirty this is an empty array, and SaveResource still runs with
			// only the base resource data.
			rData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			try
			{
				svc.SaveResource(rData);
			}
			catch(Exception e)
			{
				// The wrapper names the type and the Id and keeps the service error as the inner
				// exception. For a new service this is the Id assigned a few lines above.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "Service", service.Id), e);
			}
			// Dirty flags are cleared only after a successful save. When the save throws they stay
			// set, so a retry sends the same changes again. On a new service the Id has already
			// been assigned by then, so a retry updates that record.
			service.ClearDirtyAttributes();

			// The Id comes from the resource data that was sent. For a new service it equals the
			// Id created above.
			return rData.ResourceGUID;
		}
		#endregion

		
		#region DeleteService
		public void DeleteService(Service service, string nsName, ProxySecurityToken token, bool  useHttps)
		{
			// Only the Id is used. The rest of the object is not read or changed.
			DeleteServiceById(service.Id, nsName, token, useHttps);
		}
		#endregion

		#region DeleteServiceById
		public void DeleteServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A fresh proxy is obtained for every call. Nothing is cached between calls.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deleting acts on the server alone. A Service object the caller still holds keeps its
			// old Id.
			myService.DeleteResource(serviceId);
		}
		#endregion

		#region BusinessOwnerForService
		/// <summary>
		/// This method is used to get the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the BusinessOwnerForService for.</param>
		/// <returns>The BusinessOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetBusinessOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetBusinessOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the BusinessOwnerForService for.</param>
		/// <returns>The BusinessOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetBusinessOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The owner link is read through the generic association lookup. The result is cast to
			// a User array, so the lookup must return an array of that exact type.
			User[] resource = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "BusinessOwnerForService", typeof(Service), typeof(User), nsName, token, useHttps);
			// Only the first associated user is returned. An empty result yields null rather than
			// an exception.
			if (resource.Length > 0)
				return resource[0];

			return null;
		}

		/// <summary>
		/// This method is used to clear the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the BusinessOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearBusinessOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearBusinessOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the BusinessOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearBusinessOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current owner is looked up first so that its Id can be passed to
			// BreakAssociation. This costs one extra remote read before the write.
			User child = GetBusinessOwnerForServiceById(serviceId, nsName, token, useHttps);
			// When there is no owner, nothing is sent to the server, so clearing an unowned
			// service is a no-op.
			if (child != null)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), serviceId, new Guid[]{child.Id});
		}
        
		/// <summary>
		/// This method is used to set the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the BusinessOwnerForService for.</param>
		/// <param name="businessOwner">The User we are setting the BusinessOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetBusinessOwnerForService(Service service, User businessOwner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetBusinessOwnerForServiceById(service.Id, businessOwner.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the BusinessOwnerForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the BusinessOwnerForService for.</param>
		/// <param name="childId">The Id of the User to set the BusinessOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetBusinessOwnerForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy is obtained before the clear step, but the clear step opens its own proxy
			// internally.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear
			ClearBusinessOwnerForServiceById(parentId, nsName, token, useHttps);
			// The existing owner is broken before the new link is formed, so the service ends with
			// only the new owner. The two calls are separate remote operations. If FormAssociation
			// fails, the old owner stays removed.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region SLAForService
		/// <summary>
		/// This method is used to get the SLAForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the SLAForService for.</param>
		/// <returns>The SLAForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceLevelAgreement[] GetSLAForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			return GetSLAForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the SLAForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the SLAForService for.</param>
		/// <returns>The SLAForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceLevelAgreement[] GetSLAForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association lookup result is returned as is, with no filtering. Callers get
			// every linked agreement.
			return (ServiceLevelAgreement[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SLAForService", typeof(Service), typeof(ServiceLevelAgreement), nsName, token, useHttps);
		}

		/// <summary>
		/// This method is used to clear the SLAForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the SLAForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearSLAForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSLAForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the SLAForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the SLAForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearSLAForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked agreements are read so that every one of them can be broken in a single
			// call.
			ServiceLevelAgreement[] children = GetSLAForServiceById(serviceId, nsName, token, useHttps);
			// Both null and empty results skip the remote call, so clearing a service with no
			// agreements sends nothing.
			if (children != null && children.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, ServiceHelper.BuildGuidsFromResources(children));
		}

		/// <summary>
		/// This method is used to remove a SLAForService from this Service.
		/// </summary>
		/// <param name="sLA">The ServiceLevelAgreement to remove from this Service.</param>
		/// <param name="service">The Service to remove the SLAForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveSLAForService(ServiceLevelAgreement[] sLA, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resource objects are turned into their Ids here. The Id-based method then does the
			// work.
			RemoveSLAForServiceById(ServiceHelper.BuildGuidsFromResources(sLA), service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to remove the SLAForService from this Service.
		/// </summary>
		/// <param name="sLAIds">The Ids of the ServiceLevelAgreement to remove from the Service.</param>
		/// <param name="serviceId">The id of the Service to remove the SLAForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveSLAForServiceById(Guid[] sLAIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Id lists make this a no-op. Only the listed links are broken, and
			// others stay.
			if (sLAIds != null && sLAIds.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, sLAIds);
		}
        
		/// <summary>
		/// This method is used to set the SLAForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the SLAForService for.</param>
		/// <param name="sLA">The ServiceLevelAgreement we are setting the SLAForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetSLAForService(Service service, ServiceLevelAgreement sLA, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetSLAForServiceById(service.Id, sLA.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the SLAForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the SLAForService for.</param>
		/// <param name="childId">The Id of the ServiceLevelAgreement to set the SLAForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetSLAForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

            // Fix for when there are multiple children of the same context. Need to get all of the children that were in the old
            // context and break all of the associations with all of them. Then form a new association to the new child for the
            // parent.
            ClearSLAForServiceById(parentId, nsName, token, useHttps);
			// This replaces rather than adds. All existing agreement links are broken first, so
			// afterwards the service has exactly one agreement, childId. Use the association
			// directly when adding to a list is wanted. The clear and form steps are separate
			// remote calls.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("SLAForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region DependentCIsForService
		/// <summary>
		/// This method is used to get the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the DependentCIsForService for.</param>
		/// <returns>The DependentCIsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public Asset[] GetDependentCIsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			return GetDependentCIsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the DependentCIsForService for.</param>
		/// <returns>The DependentCIsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public Asset[] GetDependentCIsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association lookup result is returned as is. Callers get every linked asset.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "DependentCIsForService", typeof(Service), typeof(Asset), nsName, token, useHttps);
		}

		/// <summary>
		/// This method is used to clear the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the DependentCIsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearDependentCIsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDependentCIsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the DependentCIsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearDependentCIsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked assets are read so that every one of them can be broken in a single call.
			Asset[] children = GetDependentCIsForServiceById(serviceId, nsName, token, useHttps);
			// Both null and empty results skip the remote call.
			if (children != null && children.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(children));
		}

		/// <summary>
		/// This method is used to remove a DependentCIsForService from this Service.
		/// </summary>
		/// <param name="dependentCIs">The Asset to remove from this Service.</param>
		/// <param name="service">The Service to remove the DependentCIsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveDependentCIsForService(Asset[] dependentCIs, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resource objects are turned into their Ids here. The Id-based method then does the
			// work.
			RemoveDependentCIsForServiceById(ServiceHelper.BuildGuidsFromResources(dependentCIs), service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to remove the DependentCIsForService from this Service.
		/// </summary>
		/// <param name="dependentCIsIds">The Ids of the Asset to remove from the Service.</param>
		/// <param name="serviceId">The id of the Service to remove the DependentCIsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveDependentCIsForServiceById(Guid[] dependentCIsIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Id lists make this a no-op. Only the listed assets are unlinked.
			if (dependentCIsIds != null && dependentCIsIds.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, dependentCIsIds);
		}
        
		/// <summary>
		/// This method is used to set the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the DependentCIsForService for.</param>
		/// <param name="dependentCIs">The Asset we are setting the DependentCIsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetDependentCIsForService(Service service, Asset dependentCIs, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetDependentCIsForServiceById(service.Id, dependentCIs.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the DependentCIsForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the DependentCIsForService for.</param>
		/// <param name="childId">The Id of the Asset to set the DependentCIsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetDependentCIsForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

            // Fix for when there are multiple children of the same context. Need to get all of the children that were in the old
            // context and break all of the associations with all of them. Then form a new association to the new child for the
            // parent.
            ClearDependentCIsForServiceById(parentId, nsName, token, useHttps);
			// After the clear above, this leaves exactly one dependent asset linked. Any earlier
			// ones are dropped, not kept alongside it.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region ITOwnerForService
		/// <summary>
		/// This method is used to get the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the ITOwnerForService for.</param>
		/// <returns>The ITOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetITOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetITOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the ITOwnerForService for.</param>
		/// <returns>The ITOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetITOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast requires the lookup to return a User array for this association.
			User[] resource = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ITOwnerForService", typeof(Service), typeof(User), nsName, token, useHttps);
			// Only the first linked user is returned. An empty result yields null.
			if (resource.Length > 0)
				return resource[0];

			return null;
		}

		/// <summary>
		/// This method is used to clear the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the ITOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearITOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearITOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the ITOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearITOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current IT owner is read first so that its Id can be passed to BreakAssociation.
			User child = GetITOwnerForServiceById(serviceId, nsName, token, useHttps);
			// When no IT owner is linked, nothing is sent to the server.
			if (child != null)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), serviceId, new Guid[]{child.Id});
		}
        
		/// <summary>
		/// This method is used to set the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the ITOwnerForService for.</param>
		/// <param name="iTOwner">The User we are setting the ITOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetITOwnerForService(Service service, User iTOwner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetITOwnerForServiceById(service.Id, iTOwner.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the ITOwnerForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the ITOwnerForService for.</param>
		/// <param name="childId">The Id of the User to set the ITOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetITOwnerForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear
			ClearITOwnerForServiceById(parentId, nsName, token, useHttps);
			// The old IT owner is broken before the new one is linked, leaving a single owner. If
			// this call fails, the service is left with no IT owner.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region SupportingSystemsForService
		/// <summary>
		/// This method is used to get the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the SupportingSystemsForService for.</param>
		/// <returns>The SupportingSystemsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public System[] GetSupportingSystemsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetSupportingSystemsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the SupportingSystemsForService for.</param>
		/// <returns>The SupportingSystemsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public System[] GetSupportingSystemsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// System here is the type declared in this namespace, as used by the cast and the
			// typeof.
			return (System[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SupportingSystemsForService", typeof(Service), typeof(System), nsName, token, useHttps);
		}

		/// <summary>
		/// This method is used to clear the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the SupportingSystemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearSupportingSystemsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSupportingSystemsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the SupportingSystemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearSupportingSystemsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked systems are read so that every one of them can be broken in a single
			// call.
			System[] children = GetSupportingSystemsForServiceById(serviceId, nsName, token, useHttps);
			// Both null and empty results skip the remote call.
			if (children != null && children.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(children));
		}

		/// <summary>
		/// This method is used to remove a SupportingSystemsForService from this Service.
		/// </summary>
		/// <param name="supportingSystems">The System to remove from this Service.</param>
		/// <param name="service">The Service to remove the SupportingSystemsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveSupportingSystemsForService(System[] supportingSystems, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resource objects are turned into their Ids here. The Id-based method then does the
			// work.
			RemoveSupportingSystemsForServiceById(ServiceHelper.BuildGuidsFromResources(supportingSystems), service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to remove the SupportingSystemsForService from this Service.
		/// </summary>
		/// <param name="supportingSystemsIds">The Ids of the System to remove from the Service.</param>
		/// <param name="serviceId">The id of the Service to remove the SupportingSystemsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveSupportingSystemsForServiceById(Guid[] supportingSystemsIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Id lists make this a no-op.
			if (supportingSystemsIds != null && supportingSystemsIds.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, supportingSystemsIds);
		}
        
		/// <summary>
		/// This method is used to set the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the SupportingSystemsForService for.</param>
		/// <param name="supportingSystems">The System we are setting the SupportingSystemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetSupportingSystemsForService(Service service, System supportingSystems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetSupportingSystemsForServiceById(service.Id, supportingSystems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the SupportingSystemsForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the SupportingSystemsForService for.</param>
		/// <param name="childId">The Id of the System to set the SupportingSystemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetSupportingSystemsForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

            // Fix for when there are multiple children of the same context. Need to get all of the children that were in the old
            // context and break all of the associations with all of them. Then form a new association to the new child for the
            // parent.
            ClearSupportingSystemsForServiceById(parentId, nsName, token, useHttps);
			// All earlier supporting systems are unlinked by the clear above, so this leaves
			// exactly one.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region ChangeOwnerForService
		/// <summary>
		/// This method is used to get the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the ChangeOwnerForService for.</param>
		/// <returns>The ChangeOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetChangeOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetChangeOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the ChangeOwnerForService for.</param>
		/// <returns>The ChangeOwnerForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public User GetChangeOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] resource = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ChangeOwnerForService", typeof(Service), typeof(User), nsName, token, useHttps);
			// Only the first linked user is returned. An empty result yields null.
			if (resource.Length > 0)
				return resource[0];

			return null;
		}

		/// <summary>
		/// This method is used to clear the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the ChangeOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearChangeOwnerForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearChangeOwnerForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the ChangeOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearChangeOwnerForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current change owner is read first so that its Id can be passed to
			// BreakAssociation.
			User child = GetChangeOwnerForServiceById(serviceId, nsName, token, useHttps);
			// When no change owner is linked, nothing is sent to the server.
			if (child != null)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), serviceId, new Guid[]{child.Id});
		}
        
		/// <summary>
		/// This method is used to set the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the ChangeOwnerForService for.</param>
		/// <param name="changeOwner">The User we are setting the ChangeOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetChangeOwnerForService(Service service, User changeOwner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetChangeOwnerForServiceById(service.Id, changeOwner.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the ChangeOwnerForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the ChangeOwnerForService for.</param>
		/// <param name="childId">The Id of the User to set the ChangeOwnerForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetChangeOwnerForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear
			ClearChangeOwnerForServiceById(parentId, nsName, token, useHttps);
			// The old change owner is broken before the new one is linked. If this call fails, the
			// service is left with none.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region ServiceDeskChangesAffectingResourceForService
		/// <summary>
		/// This method is used to get the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <returns>The ServiceDeskChangesAffectingResourceForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetServiceDeskChangesAffectingResourceForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <returns>The ServiceDeskChangesAffectingResourceForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ServiceDeskChangesAffectingResourceForService", typeof(Service), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		/// <summary>
		/// This method is used to clear the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearServiceDeskChangesAffectingResourceForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearServiceDeskChangesAffectingResourceForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked changes are read so that every one of them can be broken in a single
			// call.
			ServiceDeskChange[] children = GetServiceDeskChangesAffectingResourceForServiceById(serviceId, nsName, token, useHttps);
			// Both null and empty results skip the remote call.
			if (children != null && children.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForService"), serviceId, ServiceHelper.BuildGuidsFromResources(children));
		}

		/// <summary>
		/// This method is used to remove a ServiceDeskChangesAffectingResourceForService from this Service.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange to remove from this Service.</param>
		/// <param name="service">The Service to remove the ServiceDeskChangesAffectingResourceForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveServiceDeskChangesAffectingResourceForService(ServiceDeskChange[] serviceDeskChangesAffectingResource, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resource objects are turned into their Ids here. The Id-based method then does the
			// work.
			RemoveServiceDeskChangesAffectingResourceForServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to remove the ServiceDeskChangesAffectingResourceForService from this Service.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">The Ids of the ServiceDeskChange to remove from the Service.</param>
		/// <param name="serviceId">The id of the Service to remove the ServiceDeskChangesAffectingResourceForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveServiceDeskChangesAffectingResourceForServiceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Id lists make this a no-op. Unlisted changes stay linked.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForService"), serviceId, serviceDeskChangesAffectingResourceIds);
		}
        
		/// <summary>
		/// This method is used to set the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange we are setting the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetServiceDeskChangesAffectingResourceForService(Service service, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetServiceDeskChangesAffectingResourceForServiceById(service.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the ServiceDeskChangesAffectingResourceForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <param name="childId">The Id of the ServiceDeskChange to set the ServiceDeskChangesAffectingResourceForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetServiceDeskChangesAffectingResourceForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

            // Fix for when there are multiple children of the same context. Need to get all of the children that were in the old
            // context and break all of the associations with all of them. Then form a new association to the new child for the
            // parent.
            ClearServiceDeskChangesAffectingResourceForServiceById(parentId, nsName, token, useHttps);
			// After the clear above, only this one change stays linked to the service.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region ServiceDeskProblemsForService
		/// <summary>
		/// This method is used to get the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the ServiceDeskProblemsForService for.</param>
		/// <returns>The ServiceDeskProblemsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceDeskProblem[] GetServiceDeskProblemsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetServiceDeskProblemsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the ServiceDeskProblemsForService for.</param>
		/// <returns>The ServiceDeskProblemsForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public ServiceDeskProblem[] GetServiceDeskProblemsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ServiceDeskProblemsForService", typeof(Service), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}

		/// <summary>
		/// This method is used to clear the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the ServiceDeskProblemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearServiceDeskProblemsForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to clear the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to clear the ServiceDeskProblemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearServiceDeskProblemsForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked problems are read so that every one of them can be broken in a single
			// call.
			ServiceDeskProblem[] children = GetServiceDeskProblemsForServiceById(serviceId, nsName, token, useHttps);
			// Both null and empty results skip the remote call.
			if (children != null && children.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(children));
		}

		/// <summary>
		/// This method is used to remove a ServiceDeskProblemsForService from this Service.
		/// </summary>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem to remove from this Service.</param>
		/// <param name="service">The Service to remove the ServiceDeskProblemsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveServiceDeskProblemsForService(ServiceDeskProblem[] serviceDeskProblems, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resource objects are turned into their Ids here. The Id-based method then does the
			// work.
			RemoveServiceDeskProblemsForServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to remove the ServiceDeskProblemsForService from this Service.
		/// </summary>
		/// <param name="serviceDeskProblemsIds">The Ids of the ServiceDeskProblem to remove from the Service.</param>
		/// <param name="serviceId">The id of the Service to remove the ServiceDeskProblemsForService from.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void RemoveServiceDeskProblemsForServiceById(Guid[] serviceDeskProblemsIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Id lists make this a no-op. Unlisted problems stay linked.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				myService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForService"), serviceId, serviceDeskProblemsIds);
		}
        
		/// <summary>
		/// This method is used to set the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="service">The Service to set the ServiceDeskProblemsForService for.</param>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem we are setting the ServiceDeskProblemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetServiceDeskProblemsForService(Service service, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are passed on.
			SetServiceDeskProblemsForServiceById(service.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method is used to set the ServiceDeskProblemsForService for this Service.
		/// </summary>
		/// <param name="parentId">The Id of the Service to set the ServiceDeskProblemsForService for.</param>
		/// <param name="childId">The Id of the ServiceDeskProblem to set the ServiceDeskProblemsForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void SetServiceDeskProblemsForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);

            // Fix for when there are multiple children of the same context. Need to get all of the children that were in the old
            // context and break all of the associations with all of them. Then form a new association to the new child for the
            // parent.
            ClearServiceDeskProblemsForServiceById(parentId, nsName, token, useHttps);
			// After the clear above, only this one problem stays linked to the service.
			myService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForService"), parentId, new Guid[]{childId});
		}
        
		#endregion

		#region IsInstalledForService
		/// <summary>
		/// This method is used to get the IsInstalledForService for this Service.
		/// </summary>
		/// <param name="service">The Service to get the IsInstalledForService for.</param>
		/// <returns>The IsInstalledForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public InventoryRule GetIsInstalledForService(Service service, string nsName, ProxySecurityToken token, bool useHttps) 
		{ 
			// This is an object overload that passes through to the Id-based method.
			return GetIsInstalledForServiceById(service.Id, nsName, token, useHttps);
		}
        
		/// <summary>
		/// This method is used to get the IsInstalledForService for this Service.
		/// </summary>
		/// <param name="serviceId">The Id of the Service to get the IsInstalledForService for.</param>
		/// <returns>The IsInstalledForService for this Service.</returns>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public InventoryRule GetIsInstalledForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast requires the lookup to return an InventoryRule array for this association.
			InventoryRule[] resource = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "IsInstalledForService", typeof(Service), typeof(InventoryRule), nsName, token, useHttps);
			// Only the first linked rule is returned. An empty result yields null.
			if (resource.Length > 0)
				return resource[0];

			return null;
		}

		/// <summary>
		/// This method is used to clear the IsInstalledForService for this Service.
		/// </summary>
		/// <param name="service">The Service to clear the IsInstalledForService for.</param>
		/// <exception cref="Exception">
		/// Thrown when a problem is encountered with saving the relationship.
		/// </exception>
		public void ClearIsInstalledForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the service's Id is used. The object itself is not changed.
			ClearIsInstalledForServiceById(service.Id, nsName, token, useHttps);
		}
        
#endregion
    }
}
