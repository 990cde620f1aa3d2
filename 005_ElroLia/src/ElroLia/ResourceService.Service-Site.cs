/*
 * Wraps a remote ResourceModelService so callers can load, save and delete SeverityRating and Site
 * resources and manage the links from Service, SeverityRating and Site parents to InventoryRule
 * and Subnet children. Every call first gets a service proxy from ServiceHelper.GetService using
 * the same nsName, token and useHttps, and names a link kind by passing its relation name to
 * EnumHelper.GetGuidForEnum. The Set methods run the matching Clear before FormAssociation, so
 * afterwards the parent holds only the given child for that kind. The Save methods create the
 * resource when it has no Id, send its Audit rows only when it is new or Audit is dirty, save,
 * then reset the dirty flags.
 */
namespace ElroLia
{
	using global::System;
	using global::System.Collections;
	using JalteZa.Framework.Plugins.DataAccess;
	using Alvovio.Workflow.Core.ResourceModelService;
	using JalteZa.Framework.DataUtility.Versioning;
	using JalteZa.Components.Default.Security;
	//BEGIN methodImports
	using global::System.Web.Services.Protocols;
	//END methodImports


	// NOTE: Generated code, do not modify!
	public partial class ResourceService
	{
		#region "IsApplicableForService Methods"
		/// <summary>
		/// Replaces the parent's IsApplicableForService link with one pointing at childId.
		/// </summary>
		public void SetIsApplicableForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			// Clearing before forming makes this a replace rather than an add. The clear and the
			// form are separate remote calls, so if FormAssociation throws, the parent is left
			// with no link of this kind.
			ClearIsApplicableForServiceById(parentId, nsName,token,useHttps);
			// FormAssociation takes an array of child ids, so the single child is wrapped in a
			// one-element array.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForService"),parentId,new Guid[]{childId});
		}
		#endregion //"IsApplicableForService Methods"

		#region "DefaultPackageRuleForService Methods"
		/// <summary>
		/// Overload that takes the Service object and passes its Id to the by-id version. A null
		/// service throws NullReferenceException before any remote call.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForServiceById(service.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns every InventoryRule linked to the service under DefaultPackageRuleForService.
		/// The helper's result is cast to InventoryRule[].
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(serviceId, "DefaultPackageRuleForService", typeof(Service), typeof(InventoryRule), nsName,token,useHttps);
			//END getAssociatedResourcesForParent
		}

		public void ClearDefaultPackageRuleForService(Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForServiceById(service.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlinks all current default package rules in one BreakAssociation call. It first reads
		/// the current links through GetDefaultPackageRuleForServiceById, so it costs one extra
		/// remote round trip.
		/// </summary>
		public void ClearDefaultPackageRuleForServiceById(Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule[] currentAssociations = GetDefaultPackageRuleForServiceById(serviceId, nsName,token,useHttps);
			// When the result is null or empty, no BreakAssociation call is made, so clearing a
			// service that has no links is a no-op.
			if (!(currentAssociations == null || currentAssociations.Length <= 0))
			{
				// BuildGuidsFromResources turns the fetched rules into the id array that
				// BreakAssociation expects.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),serviceId,ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		/// <summary>
		/// Unlike Clear, this unlinks only the given rules. For example, if a service is linked to
		/// rules A, B and C and the caller passes [A], then B and C stay linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForService(InventoryRule[] defaultPackageRule, Service service, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForServiceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),service.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Skips the remote call when the id array is null or empty. Ids that are not currently
		/// linked are passed to BreakAssociation unchanged.
		/// </summary>
		public void RemoveDefaultPackageRuleForServiceById(Guid[] defaultPackageRuleIds, Guid serviceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),serviceId,defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForService(Service service, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForServiceById(service.Id, defaultPackageRule.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Replaces all default package rules with one. For example, a service linked to A and B,
		/// set to C, ends up linked only to C, because the Clear call breaks A and B first.
		/// </summary>
		public void SetDefaultPackageRuleForServiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearDefaultPackageRuleForServiceById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),parentId,new Guid[]{childId});
		}
		#endregion //"DefaultPackageRuleForService Methods"

		#region "SeverityRating Methods"
		/// <summary>
		/// Loads SeverityRatings by id. fetchDataWith selects which data classes the helper fills
		/// in on each result.
		/// </summary>
		public SeverityRating[] GetSeverityRatingByIds(Guid[] ids, SeverityRatingDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getById
			return (SeverityRating[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SeverityRating), nsName,token,useHttps);
			//END getById
		}

		/// <summary>
		/// Loads every SeverityRating, with the data classes chosen by fetchDataWith.
		/// </summary>
		public SeverityRating[] GetAllSeverityRatings(SeverityRatingDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAllOfType
			return (SeverityRating[]) ServiceHelper.GetAllResourcesOfType(typeof(SeverityRating), fetchDataWith, nsName,token,useHttps);
			//END getAllOfType
		}

		/// <summary>
		/// Saves a SeverityRating and returns its resource GUID. A new object is created remotely
		/// first, then its data and changed data classes are sent in a single SaveResource call.
		/// </summary>
		public Guid SaveSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			// Set to true for a new object so that the Audit data class is written even when it
			// was never marked dirty.
			bool newObject = false; 
			//BEGIN saveMethod
			SeverityRating severityRatingTemp;
			ResourceData resourceData;
			ArrayList associations = new ArrayList();
			ArrayList tempRows;
			DataClassData dataClassData;
			// Guid.Empty marks an object that has never been saved. CreateResource makes the
			// remote resource, and its server-assigned id, owner and creation fields are copied
			// back onto the caller's object.
			if(severityRating.Id == Guid.Empty)
			{
				newObject = true;
				severityRatingTemp = (SeverityRating) ServiceHelper.CreateResource(severityRating.Name, severityRating.Description, severityRating.ParentFolderGUID, typeof(SeverityRating), nsName,token,useHttps);
				// The new id has to be on the object before CreateResourceDataFromResource runs
				// and before RemoveDataClassFromResource uses severityRating.Id.
				severityRating.SetProtectedInfo("_id",severityRatingTemp.Id);
				severityRating.OwnerNSGUID = severityRatingTemp.OwnerNSGUID;
				severityRating.CreateDate = severityRatingTemp.CreateDate;
				severityRating.CreatedBy = severityRatingTemp.CreatedBy;
			}
			// Built only after the create step, so the ResourceData carries the server id rather
			// than Guid.Empty.
			resourceData = ServiceHelper.CreateResourceDataFromResource(severityRating);

			#region Saving "Audit"
			//BEGIN saveDataClass Audit
			Audit[] roAudit;
			// Audit is sent only when it is non-null and the object is new or Audit is dirty.
			// Otherwise the entry is left out of ClassData entirely.
			if(severityRating.Audit != null && (newObject || severityRating.IsDirty("Audit")))
			{
				roAudit = (Audit[]) severityRating.Audit;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				tempRows = new ArrayList();
				// Null entries are skipped, so rows holds only the non-null audits' MyDataRow
				// values.
				foreach (Audit audit in roAudit)
				{
					if (audit != null)
						tempRows.Add(audit.MyDataRow);
				}
				// The test uses the raw array length, not the number of collected rows. For
				// example, [] removes the data class on the server, while [null] has length 1 and
				// sends an empty DataRows array instead.
				if(roAudit.Length == 0)
				{
					service.RemoveDataClassFromResource(severityRating.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// ArrayList.ToArray with a type throws InvalidCastException if any MyDataRow
					// is not a DataClassRowData.
					dataClassData.DataRows = (DataClassRowData[]) tempRows.ToArray(typeof (DataClassRowData));
				}
				// The entry is added even in the empty case, where DataRows stays unset.
				associations.Add(dataClassData);
			}
			//END saveDataClass Audit
			#endregion //Saving "Audit"

			resourceData.ClassData = (DataClassData[]) associations.ToArray(typeof (DataClassData));
			// The whole resource and all collected data classes go to the server in this one call.
			service.SaveResource(resourceData);
			// Runs only after SaveResource returns, so if the save throws, the dirty flags stay
			// set and the next save resends Audit.
			severityRating.ClearDirtyAttributes();
			//END saveMethod
			return resourceData.ResourceGUID;
		}

		public void DeleteSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Deletes the resource by id, with no check that it exists or is a SeverityRating.
		/// </summary>
		public void DeleteSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

			//BEGIN deleteMethod
			service.DeleteResource(severityRatingId);
			//END deleteMethod
		}
		#endregion //"SeverityRating Methods"

		#region "IsInstalledForSeverityRating Methods"
		public InventoryRule GetIsInstalledForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Single-valued link: returns the first associated InventoryRule, or null when there is
		/// none. If the helper returns two rules, only the first is returned. The code expects an
		/// array, never null, from the helper.
		/// </summary>
		public InventoryRule GetIsInstalledForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			InventoryRule[] returnVal = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "IsInstalledForSeverityRating", typeof(SeverityRating), typeof(InventoryRule), nsName,token,useHttps);
			if (returnVal.Length > 0)
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
			//END getAssociatedResourcesForParent
		}

		public void ClearIsInstalledForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Breaks only the link returned by the getter, meaning the first one. When nothing is
		/// linked, no remote call is made.
		/// </summary>
		public void ClearIsInstalledForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule currentAssociation = GetIsInstalledForSeverityRatingById(severityRatingId, nsName,token,useHttps);
			if (currentAssociation != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"),severityRatingId,new Guid[]{currentAssociation.Id});
			}
		}

		public void SetIsInstalledForSeverityRating(SeverityRating severityRating, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForSeverityRatingById(severityRating.Id, isInstalled.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Replace semantics: clears the current IsInstalledForSeverityRating link and then links
		/// childId, using two separate remote calls.
		/// </summary>
		public void SetIsInstalledForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsInstalledForSeverityRatingById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"),parentId,new Guid[]{childId});
		}
		#endregion //"IsInstalledForSeverityRating Methods"

		#region "IsApplicableForSeverityRating Methods"
		public InventoryRule GetIsApplicableForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Same single-valued pattern as IsInstalledForSeverityRating: returns the first linked
		/// rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			InventoryRule[] returnVal = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "IsApplicableForSeverityRating", typeof(SeverityRating), typeof(InventoryRule), nsName,token,useHttps);
			if (returnVal.Length > 0)
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
			//END getAssociatedResourcesForParent
		}

		public void ClearIsApplicableForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlinks the rule found by the getter, if any, under the IsApplicableForSeverityRating
		/// kind.
		/// </summary>
		public void ClearIsApplicableForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule currentAssociation = GetIsApplicableForSeverityRatingById(severityRatingId, nsName,token,useHttps);
			if (currentAssociation != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"),severityRatingId,new Guid[]{currentAssociation.Id});
			}
		}

		public void SetIsApplicableForSeverityRating(SeverityRating severityRating, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForSeverityRatingById(severityRating.Id, isApplicable.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Clears, then forms the single IsApplicableForSeverityRating link to childId.
		/// </summary>
		public void SetIsApplicableForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsApplicableForSeverityRatingById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"),parentId,new Guid[]{childId});
		}
		#endregion //"IsApplicableForSeverityRating Methods"

		#region "DefaultPackageRuleForSeverityRating Methods"
		public InventoryRule[] GetDefaultPackageRuleForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Multi-valued link: returns every InventoryRule linked under
		/// DefaultPackageRuleForSeverityRating.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(severityRatingId, "DefaultPackageRuleForSeverityRating", typeof(SeverityRating), typeof(InventoryRule), nsName,token,useHttps);
			//END getAssociatedResourcesForParent
		}

		public void ClearDefaultPackageRuleForSeverityRating(SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForSeverityRatingById(severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Fetches all current links, then breaks them in one call. It is a no-op when the result
		/// is null or empty.
		/// </summary>
		public void ClearDefaultPackageRuleForSeverityRatingById(Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule[] currentAssociations = GetDefaultPackageRuleForSeverityRatingById(severityRatingId, nsName,token,useHttps);
			if (!(currentAssociations == null || currentAssociations.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),severityRatingId,ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		public void RemoveDefaultPackageRuleForSeverityRating(InventoryRule[] defaultPackageRule, SeverityRating severityRating, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForSeverityRatingById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),severityRating.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlinks only the listed ids. A null or empty array makes no remote call.
		/// </summary>
		public void RemoveDefaultPackageRuleForSeverityRatingById(Guid[] defaultPackageRuleIds, Guid severityRatingId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),severityRatingId,defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForSeverityRating(SeverityRating severityRating, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForSeverityRatingById(severityRating.Id, defaultPackageRule.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Leaves exactly one DefaultPackageRuleForSeverityRating link, to childId, after clearing
		/// all existing ones.
		/// </summary>
		public void SetDefaultPackageRuleForSeverityRatingById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearDefaultPackageRuleForSeverityRatingById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),parentId,new Guid[]{childId});
		}
		#endregion //"DefaultPackageRuleForSeverityRating Methods"

		#region "Site Methods"
		/// <summary>
		/// Loads Sites by id, filling in the data classes named in fetchDataWith.
		/// </summary>
		public Site[] GetSiteByIds(Guid[] ids, SiteDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getById
			return (Site[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Site), nsName,token,useHttps);
			//END getById
		}

		public Site[] GetAllSites(SiteDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAllOfType
			return (Site[]) ServiceHelper.GetAllResourcesOfType(typeof(Site), fetchDataWith, nsName,token,useHttps);
			//END getAllOfType
		}

		/// <summary>
		/// Follows the same flow as SaveSeverityRating: create when Id is Guid.Empty, copy back the
		/// server fields, send Audit if new or dirty, save, then clear the dirty flags.
		/// </summary>
		public Guid SaveSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			bool newObject = false; 
			//BEGIN saveMethod
			Site siteTemp;
			ResourceData resourceData;
			ArrayList associations = new ArrayList();
			ArrayList tempRows;
			DataClassData dataClassData;
			// An empty Id triggers remote creation and the copy-back of the id, owner and creation
			// fields.
			if(site.Id == Guid.Empty)
			{
				newObject = true;
				siteTemp = (Site) ServiceHelper.CreateResource(site.Name, site.Description, site.ParentFolderGUID, typeof(Site), nsName,token,useHttps);
				site.SetProtectedInfo("_id",siteTemp.Id);
				site.OwnerNSGUID = siteTemp.OwnerNSGUID;
				site.CreateDate = siteTemp.CreateDate;
				site.CreatedBy = siteTemp.CreatedBy;
			}
			resourceData = ServiceHelper.CreateResourceDataFromResource(site);

			#region Saving "Audit"
			//BEGIN saveDataClass Audit
			Audit[] roAudit;
			// A non-null Audit is written when the Site is new or Audit is dirty. A null Audit is
			// never sent.
			if(site.Audit != null && (newObject || site.IsDirty("Audit")))
			{
				roAudit = (Audit[]) site.Audit;
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				tempRows = new ArrayList();
				foreach (Audit audit in roAudit)
				{
					if (audit != null)
						tempRows.Add(audit.MyDataRow);
				}
				// A zero-length Audit array removes the data class on the server. A non-empty
				// array with only nulls sends no rows instead.
				if(roAudit.Length == 0)
				{
					service.RemoveDataClassFromResource(site.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (DataClassRowData[]) tempRows.ToArray(typeof (DataClassRowData));
				}
				associations.Add(dataClassData);
			}
			//END saveDataClass Audit
			#endregion //Saving "Audit"

			resourceData.ClassData = (DataClassData[]) associations.ToArray(typeof (DataClassData));
			// Sends the Site and its collected data classes in one call.
			service.SaveResource(resourceData);
			// Dirty flags are cleared only after a successful save.
			site.ClearDirtyAttributes();
			//END saveMethod
			return resourceData.ResourceGUID;
		}

		public void DeleteSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Deletes the Site resource by id through the service proxy.
		/// </summary>
		public void DeleteSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

			//BEGIN deleteMethod
			service.DeleteResource(siteId);
			//END deleteMethod
		}
		#endregion //"Site Methods"

		#region "SubnetForSite Methods"
		public Subnet[] GetSubnetForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetSubnetForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns every Subnet linked to the site under SubnetForSite.
		/// </summary>
		public Subnet[] GetSubnetForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			return (Subnet[]) ServiceHelper.GetAssociatedResourcesForParent(siteId, "SubnetForSite", typeof(Site), typeof(Subnet), nsName,token,useHttps);
			//END getAssociatedResourcesForParent
		}

		public void ClearSubnetForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSubnetForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Breaks every current SubnetForSite link in one call after reading them. It does nothing
		/// when the site has none.
		/// </summary>
		public void ClearSubnetForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			Subnet[] currentAssociations = GetSubnetForSiteById(siteId, nsName,token,useHttps);
			if (!(currentAssociations == null || currentAssociations.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),siteId,ServiceHelper.BuildGuidsFromResources(currentAssociations));
			}
		}

		public void RemoveSubnetForSite(Subnet[] subnet, Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveSubnetForSiteById(ServiceHelper.BuildGuidsFromResources(subnet),site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Removes just the given subnets from the site. For example, a site with subnets X and Y,
		/// given [X], keeps Y.
		/// </summary>
		public void RemoveSubnetForSiteById(Guid[] subnetIds, Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			if (!(subnetIds == null || subnetIds.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),siteId,subnetIds);
			}
		}

		public void SetSubnetForSite(Site site, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSubnetForSiteById(site.Id, subnet.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Replaces the site's whole subnet list with one subnet. For example, a site with X and Y,
		/// set to Z, ends with only Z.
		/// </summary>
		public void SetSubnetForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearSubnetForSiteById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),parentId,new Guid[]{childId});
		}
		#endregion //"SubnetForSite Methods"

		#region "IsInstalledForSite Methods"
		public InventoryRule GetIsInstalledForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns the site's first IsInstalledForSite rule, or null when it has none.
		/// </summary>
		public InventoryRule GetIsInstalledForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			InventoryRule[] returnVal = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(siteId, "IsInstalledForSite", typeof(Site), typeof(InventoryRule), nsName,token,useHttps);
			if (returnVal.Length > 0)
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
			//END getAssociatedResourcesForParent
		}

		public void ClearIsInstalledForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Breaks the link to the rule the getter returned, if any.
		/// </summary>
		public void ClearIsInstalledForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule currentAssociation = GetIsInstalledForSiteById(siteId, nsName,token,useHttps);
			if (currentAssociation != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSite"),siteId,new Guid[]{currentAssociation.Id});
			}
		}

		public void SetIsInstalledForSite(Site site, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForSiteById(site.Id, isInstalled.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Clears the existing IsInstalledForSite link and then links childId.
		/// </summary>
		public void SetIsInstalledForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsInstalledForSiteById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSite"),parentId,new Guid[]{childId});
		}
		#endregion //"IsInstalledForSite Methods"

		#region "IsApplicableForSite Methods"
		public InventoryRule GetIsApplicableForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns the site's first IsApplicableForSite rule, or null when it has none.
		/// </summary>
		public InventoryRule GetIsApplicableForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			//BEGIN getAssociatedResourcesForParent
			InventoryRule[] returnVal = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(siteId, "IsApplicableForSite", typeof(Site), typeof(InventoryRule), nsName,token,useHttps);
			if (returnVal.Length > 0)
			{
				return returnVal[0];
			}
			else
			{
				return null;
			}
			//END getAssociatedResourcesForParent
		}

		public void ClearIsApplicableForSite(Site site, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForSiteById(site.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlinks the current IsApplicableForSite rule when one is found. It makes no remote call
		/// otherwise.
		/// </summary>
		public void ClearIsApplicableForSiteById(Guid siteId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule currentAssociation = GetIsApplicableForSiteById(siteId, nsName,token,useHttps);
			if (currentAssociation != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSite"),siteId,new Guid[]{currentAssociation.Id});
			}
		}

		public void SetIsApplicableForSite(Site site, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForSiteById(site.Id, isApplicable.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Replace semantics: after this call the site's only IsApplicableForSite link points at
		/// childId.
		/// </summary>
		public void SetIsApplicableForSiteById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ClearIsApplicableForSiteById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSite"),parentId,new Guid[]{childId});
		}
		#endregion //"IsApplicableForSite Methods"
	}
}
