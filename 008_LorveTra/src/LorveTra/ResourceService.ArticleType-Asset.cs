/*
 * Saves ArticleType resources and manages their connections to other resources through a
 * ResourceModelService that ServiceHelper.GetService returns for each call, with nsName, token and
 * useHttps passed on unchanged. Save creates the resource first when its Id is Guid.Empty, then
 * sends a ResourceData holder built from the object. Delete and each connection operation work by
 * Guid, and the object overloads only read Ids and forward them. Each connection is named by one
 * string, used both to read the associated resources and to get the Guid that EnumHelper passes to
 * BreakAssociation and FormAssociation. Every Set clears its connection before forming the new
 * single link, and two Asset lookups close the class.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{

         /// <summary>
		  /// Save method for the ArticleType resource.
	      /// </summary>
		  public Guid SaveArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		  {
              // Obtained once and used only for SaveResource below; CreateResource in the branch
              // gets the same three connection arguments and is called on its own.
              ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
              // Guid.Empty marks an ArticleType with no stored resource yet, so the creation
              // branch runs only for such objects; an object that already has an Id goes straight
              // to building the data holder.
              if(articleType.Id.Equals(Guid.Empty)) {
                  // The type is looked up by a full name string with no assembly part, so
                  // Type.GetType searches only the calling assembly and mscorlib and returns null
                  // when nothing matches; renaming the class or namespace would pass null here and
                  // in every connection call below. The cast to ArticleType throws
                  // InvalidCastException if the helper returns a different type.
                  ArticleType resource = (ArticleType)ServiceHelper.CreateResource(articleType.Name, articleType.Description, Type.GetType("LorveTra.ArticleType"), nsName, token, useHttps);
                  // The new resource's Id goes through SetProtectedInfo under the name "_id"
                  // rather than through a property setter. The next three lines copy the owner
                  // namespace, creation date and creator onto the same instance.
                  articleType.SetProtectedInfo("_id",resource.Id);
                  // These assignments change the object the caller passed in, so the caller sees
                  // the creation values without loading the resource again.
                  articleType.OwnerNSGUID = resource.OwnerNSGUID;
                  articleType.CreateDate = resource.CreateDate;
                  articleType.CreatedBy = resource.CreatedBy;
              }
              // Create Data Holder
              ResourceData data = ServiceHelper.CreateResourceDataFromResource(articleType);

              // Add Class Data
              ArrayList classDataArray = new ArrayList();
              // Nothing is added to the ArrayList, so ClassData gets a zero-length DataClassData
              // array and not null. ToArray(typeof(DataClassData)) builds the typed array the cast
              // needs; an element of another type added later would make ToArray throw
              // InvalidCastException.
              data.ClassData = (DataClassData[])classDataArray.ToArray(typeof(DataClassData));

              // Save data to database
              try
              {
                  // The whole holder goes to the service in one call. Clearing the dirty
                  // attributes and returning data.ResourceGUID after the try block happen only
                  // when this call returns normally.
                  service.SaveResource(data);
              }
              catch(Exception t) {
                  // The wrapping exception names the resource type and the Id as it stands after
                  // the creation step, and keeps the service's exception as InnerException.
                  // Because this throw leaves the method, ClearDirtyAttributes is skipped and the
                  // dirty attributes stay as they were. A resource made by CreateResource earlier
                  // in this call is not undone here.
                  throw new Exception(String.Format("Error saving resource: {0} - {1}", "ArticleType", articleType.Id), t);
              }

              // Reset Dirty Values
              articleType.ClearDirtyAttributes();

              // Return Resource Guid
              return data.ResourceGUID;
          }


        /// <summary>
		/// Delete method for the ArticleType resource.
		/// </summary>
		public void DeleteArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // Only articleType.Id is read. A null articleType throws NullReferenceException before
            // any service call, and an unsaved object passes Guid.Empty on as it is.
            DeleteArticleTypeById(articleType.Id, nsName, token, useHttps);
        }

		  /// <summary>
		  /// Delete method (By Resource Guid) for the ArticleType resource.
		  /// </summary>
		  public void DeleteArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		  {
              // A fresh service is obtained for each delete; no Clear method of this class runs
              // first, so the connections below are not broken by this path.
              ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
              // The Guid is sent as given, with no check for Guid.Empty here.
              service.DeleteResource(articleTypeId);
		  }




        #region ServiceDeskChangesAffectingResourceForArticleType Methods

        /// <summary>
        /// 'Get' method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The object overloads in each region read only the Id and forward it, so any instance
			// that carries the right Id reaches the same stored connection.
			return GetServiceDeskChangesAffectingResourceForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    // The connection name, parent type and child type choose what is read. The untyped
		    // result is cast to ServiceDeskChange[], so the helper must return an array of that
		    // element type or of a derived one, through array covariance; a plain object[] would
		    // throw InvalidCastException.
		    return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "ServiceDeskChangesAffectingResourceForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void ClearServiceDeskChangesAffectingResourceForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing by object makes the same service calls as clearing by Id.
			ClearServiceDeskChangesAffectingResourceForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void ClearServiceDeskChangesAffectingResourceForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing takes two steps: read the current children through the Get method, then
			// break them all in one BreakAssociation call. The service obtained here is used only
			// for that second step.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResources = GetServiceDeskChangesAffectingResourceForArticleTypeById(articleTypeId, nsName, token, useHttps);
			// A null or empty read skips the call, so clearing an empty connection sends no
			// BreakAssociation request.
			if(serviceDeskChangesAffectingResources != null && serviceDeskChangesAffectingResources.Length > 0)
			{
				// If the connection holds changes A and B, BuildGuidsFromResources turns [A, B]
				// into their two Guids and one call breaks both. The string passed to
				// GetGuidForEnum must match the one used by the Get method, or the Guid would name
				// a different connection from the one that was read.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForArticleType"), articleTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResources));
			}
		}

        /// <summary>
        /// 'Remove' method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForArticleType(ServiceDeskChange[] serviceDeskChangesAffectingResource, ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into Guids before the ById method runs, so its null and
			// empty guard applies to the array BuildGuidsFromResources produces, not to the array
			// passed in here.
			RemoveServiceDeskChangesAffectingResourceForArticleTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Remove' connection by Guid method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForArticleTypeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Unlike Clear, nothing is read first: only the given ids are sent, and a null or
			// empty array makes no service call.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForArticleType"),articleTypeId,serviceDeskChangesAffectingResourceIds);
			}
		}

        /// <summary>
        /// 'Set' method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void SetServiceDeskChangesAffectingResourceForArticleType(ArticleType articleType, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The method takes one child despite the plural connection name, and after the ById
			// call the connection holds only that child.
			SetServiceDeskChangesAffectingResourceForArticleTypeById(articleType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the ServiceDeskChangesAffectingResourceForArticleType connection.
        /// </summary>
		public void SetServiceDeskChangesAffectingResourceForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service obtained here is used only for FormAssociation; the Clear call below
			// obtains its own.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs before the new link is formed. With A and B linked, Set(parent, C) breaks
			// both, then forms [C], leaving only C. The two are separate service calls, so if
			// FormAssociation throws after the clear, the connection is left empty.
			ClearServiceDeskChangesAffectingResourceForArticleTypeById(parentId, nsName, token, useHttps);
			// A one-element array carries the single child to FormAssociation.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region ServiceDeskProblemsForArticleType Methods

        /// <summary>
        /// 'Get' method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    // Same pattern as the change connection, with its own name string and
		    // ServiceDeskProblem as the element type of the cast.
		    return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "ServiceDeskProblemsForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void ClearServiceDeskProblemsForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void ClearServiceDeskProblemsForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current problems are read here, so clearing costs one read and at most one
			// BreakAssociation call.
			ServiceDeskProblem[] serviceDeskProblemss = GetServiceDeskProblemsForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if(serviceDeskProblemss != null && serviceDeskProblemss.Length > 0)
			{
				// All problem Guids currently linked are broken in a single request.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForArticleType"), articleTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemss));
			}
		}

        /// <summary>
        /// 'Remove' method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskProblemsForArticleType(ServiceDeskProblem[] serviceDeskProblems, ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resources are reduced to their Guids here; the ById overload never sees the resource
			// objects.
			RemoveServiceDeskProblemsForArticleTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Remove' connection by Guid method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskProblemsForArticleTypeById(Guid[] serviceDeskProblemsIds, Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// Only the listed problem ids are broken, and other linked problems stay.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForArticleType"),articleTypeId,serviceDeskProblemsIds);
			}
		}

        /// <summary>
        /// 'Set' method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void SetServiceDeskProblemsForArticleType(ArticleType articleType, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the two Ids are read from the objects, so the problem passed in does not need
			// to be saved again first.
			SetServiceDeskProblemsForArticleTypeById(articleType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the ServiceDeskProblemsForArticleType connection.
        /// </summary>
		public void SetServiceDeskProblemsForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Existing problem links are cleared first, so the problem connection holds one child
			// after a Set that succeeds.
			ClearServiceDeskProblemsForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region IsInstalledForArticleType Methods

        /// <summary>
        /// 'Get' method for the IsInstalledForArticleType connection.
        /// </summary>
		public InventoryRule GetIsInstalledForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the IsInstalledForArticleType connection.
        /// </summary>
		public InventoryRule GetIsInstalledForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This connection is read as a single InventoryRule even though the helper returns an
			// array. Length is read with no null check, so the code depends on the helper
			// returning an array, possibly an empty one.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "IsInstalledForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty array yields null. With one or more rules, index 0 is returned in the order
			// the helper supplies, and any others are not reported.
			if(inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			return null;
		}

        /// <summary>
        /// 'Clear' method for the IsInstalledForArticleType connection.
        /// </summary>
		public void ClearIsInstalledForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the IsInstalledForArticleType connection.
        /// </summary>
		public void ClearIsInstalledForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The single-valued Get decides what is cleared, so at most one rule is broken per
			// call; if several rules were linked, the ones after index 0 stay linked.
			InventoryRule isInstalled = GetIsInstalledForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if (isInstalled != null) {
				// The one Id is wrapped in an array because BreakAssociation takes a Guid array in
				// every region.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), articleTypeId, new Guid[]{isInstalled.Id});
			}
		}

        /// <summary>
        /// 'Set' method for the IsInstalledForArticleType connection.
        /// </summary>
		public void SetIsInstalledForArticleType(ArticleType articleType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects are used only for their Ids, so a null rule throws
			// NullReferenceException before any service call.
			SetIsInstalledForArticleTypeById(articleType.Id, isInstalled.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the IsInstalledForArticleType connection.
        /// </summary>
		public void SetIsInstalledForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// With rule R1 linked, Set(parent, R2) has Clear read R1 and break it, and
			// FormAssociation then links R2. With nothing linked, Clear makes no call and only the
			// new link is formed.
			ClearIsInstalledForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region IsApplicableForArticleType Methods

        /// <summary>
        /// 'Get' method for the IsApplicableForArticleType connection.
        /// </summary>
		public InventoryRule GetIsApplicableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the IsApplicableForArticleType connection.
        /// </summary>
		public InventoryRule GetIsApplicableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same single-valued read as IsInstalledForArticleType under its own connection name:
			// an empty array gives null and otherwise index 0 is returned.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "IsApplicableForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			return null;
		}

        /// <summary>
        /// 'Clear' method for the IsApplicableForArticleType connection.
        /// </summary>
		public void ClearIsApplicableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the IsApplicableForArticleType connection.
        /// </summary>
		public void ClearIsApplicableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = GetIsApplicableForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if (isApplicable != null) {
				// Only the rule returned by the Get method above is unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), articleTypeId, new Guid[]{isApplicable.Id});
			}
		}

        /// <summary>
        /// 'Set' method for the IsApplicableForArticleType connection.
        /// </summary>
		public void SetIsApplicableForArticleType(ArticleType articleType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForArticleTypeById(articleType.Id, isApplicable.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the IsApplicableForArticleType connection.
        /// </summary>
		public void SetIsApplicableForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear-then-form order makes Set a replacement; if FormAssociation throws, the
			// earlier applicable rule is already unlinked.
			ClearIsApplicableForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region ServiceDeskIncidentsForArticleType Methods

        /// <summary>
        /// 'Get' method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    // The cast target is ServiceDeskIncident[], which must match the element type the
		    // helper builds for the child type passed alongside it.
		    return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "ServiceDeskIncidentsForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void ClearServiceDeskIncidentsForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void ClearServiceDeskIncidentsForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidentss = GetServiceDeskIncidentsForArticleTypeById(articleTypeId, nsName, token, useHttps);
			// Null and empty results are treated alike and make no call.
			if(serviceDeskIncidentss != null && serviceDeskIncidentss.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForArticleType"), articleTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentss));
			}
		}

        /// <summary>
        /// 'Remove' method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskIncidentsForArticleType(ServiceDeskIncident[] serviceDeskIncidents, ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The Guids come from BuildGuidsFromResources before the guard in the ById method
			// runs.
			RemoveServiceDeskIncidentsForArticleTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Remove' connection by Guid method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void RemoveServiceDeskIncidentsForArticleTypeById(Guid[] serviceDeskIncidentsIds, Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// Only the given incident ids are unlinked; the current links are not read first.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForArticleType"),articleTypeId,serviceDeskIncidentsIds);
			}
		}

        /// <summary>
        /// 'Set' method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void SetServiceDeskIncidentsForArticleType(ArticleType articleType, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForArticleTypeById(articleType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the ServiceDeskIncidentsForArticleType connection.
        /// </summary>
		public void SetServiceDeskIncidentsForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Every incident linked before this call is unlinked, then the one child is linked.
			ClearServiceDeskIncidentsForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region IsUpgradableForArticleType Methods

        /// <summary>
        /// 'Get' method for the IsUpgradableForArticleType connection.
        /// </summary>
		public InventoryRule GetIsUpgradableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the IsUpgradableForArticleType connection.
        /// </summary>
		public InventoryRule GetIsUpgradableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A third single-valued InventoryRule connection, read by taking index 0 of the
			// helper's array or returning null when it is empty.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "IsUpgradableForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			return null;
		}

        /// <summary>
        /// 'Clear' method for the IsUpgradableForArticleType connection.
        /// </summary>
		public void ClearIsUpgradableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the IsUpgradableForArticleType connection.
        /// </summary>
		public void ClearIsUpgradableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = GetIsUpgradableForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if (isUpgradable != null) {
				// If the Get method returned null, nothing is sent; otherwise only that one rule's
				// Guid is broken.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForArticleType"), articleTypeId, new Guid[]{isUpgradable.Id});
			}
		}

        /// <summary>
        /// 'Set' method for the IsUpgradableForArticleType connection.
        /// </summary>
		public void SetIsUpgradableForArticleType(ArticleType articleType, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForArticleTypeById(articleType.Id, isUpgradable.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the IsUpgradableForArticleType connection.
        /// </summary>
		public void SetIsUpgradableForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The Clear call performs its own read, so a Set here costs one read, at most one
			// break and one form call.
			ClearIsUpgradableForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion


        #region DefaultPackagePolicyForArticleType Methods

        /// <summary>
        /// 'Get' method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike the three single-valued InventoryRule connections above, this one returns the
			// whole array, even though the child type is the same.
			return GetDefaultPackagePolicyForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Get' connection by Guid method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    // The same cast applies here as for the other array-valued connections; an empty
		    // result is returned as it comes from the helper.
		    return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "DefaultPackagePolicyForArticleType", Type.GetType("LorveTra.ArticleType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void ClearDefaultPackagePolicyForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Clear' connection by Guid method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void ClearDefaultPackagePolicyForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicys = GetDefaultPackagePolicyForArticleTypeById(articleTypeId, nsName, token, useHttps);
			// Every linked policy found by the read is broken in one call.
			if(defaultPackagePolicys != null && defaultPackagePolicys.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForArticleType"), articleTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicys));
			}
		}

        /// <summary>
        /// 'Remove' method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void RemoveDefaultPackagePolicyForArticleType(InventoryRule[] defaultPackagePolicy, ArticleType articleType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Turns the given rules into Guids, then forwards them with the article type's Id.
			RemoveDefaultPackagePolicyForArticleTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), articleType.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Remove' connection by Guid method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void RemoveDefaultPackagePolicyForArticleTypeById(Guid[] defaultPackagePolicyIds, Guid articleTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// Only the listed policy ids are unlinked; null or empty input makes no call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForArticleType"),articleTypeId,defaultPackagePolicyIds);
			}
		}

        /// <summary>
        /// 'Set' method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void SetDefaultPackagePolicyForArticleType(ArticleType articleType, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Takes one rule although the connection is read as an array, so after a successful
			// Set the array holds that single rule.
			SetDefaultPackagePolicyForArticleTypeById(articleType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// 'Set' connection by Guid method for the DefaultPackagePolicyForArticleType connection.
        /// </summary>
		public void SetDefaultPackagePolicyForArticleTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first replaces every linked policy: with P1 and P2 linked, Set(parent, P3)
			// breaks both, then forms [P3].
			ClearDefaultPackagePolicyForArticleTypeById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForArticleType"), parentId, new Guid[] {childId});
		}

        #endregion




      /// <summary>
      /// Loads Asset resources for the given ids, passing fetchDataWith through to the helper
      /// unchanged.
      /// </summary>
      public Asset[] GetAssetByIds(Guid[] ids, AssetDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
          // The helper's result is cast to Asset[]; the same Type.GetType lookup rule by full name
          // applies here as to the ArticleType calls above.
          return (Asset[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
      }

      /// <summary>
      /// Loads every Asset resource the helper returns for the type, with the same fetchDataWith
      /// pass-through as GetAssetByIds.
      /// </summary>
      public Asset[] GetAllAssets( AssetDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
          // The lookup needs no ids, so its result is set only by the type, the fetchDataWith
          // array and the connection arguments.
          return (Asset[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Asset"), fetchDataWith, nsName, token, useHttps);
      }
   }
}
