namespace LorveTra {
	
	
	public partial class ResourceService {
		
		/// <summary>
		/// Method to set Service Desk Incidents for the SoftwareCommandLine
		/// passed to it with the Id of the ServiceDeskIncident passed to it.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine for which to set ServiceDeskIncidents.</param>
		/// <param name="serviceDeskIncidents">ServiceDeskIncident to set ServiceDeskIncidents for the
		/// SoftwareCommandLine passed to it with.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetServiceDeskIncidentsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both objects must be non-null, because only their Ids are used. The incident
			// replaces any incidents already linked.
			this.SetServiceDeskIncidentsForSoftwareCommandLineById(softwareCommandLine.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set Service Desk Incidents for a SoftwareCommandLine
		/// passed to it with a ServiceDeskIncident passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set Service Desk Incidents.</param>
		/// <param name="childId">Guid of Service Desk Incidents to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetServiceDeskIncidentsForSoftwareCommandLineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This service is used only for the final FormAssociation. The clear call creates its
			// own service.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Setting replaces every existing link of this kind, so after success the parent holds
			// at most this one child. The clear and the form are two separate server calls. If
			// FormAssociation throws, the old links are already gone and the parent is left with
			// none.
			this.ClearServiceDeskIncidentsForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			// The association type is looked up by name through EnumHelper. The name must match
			// the one used in the matching Get and Clear methods exactly.
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCommandLine"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get the InventoryRule associated as IsUpgradable with the SoftwareCommandLine.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine to get the associated InventoryRule for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>The associated InventoryRule, or null if there is none.</returns>
		public LorveTra.InventoryRule GetIsUpgradableForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetIsUpgradableForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get the InventoryRule associated as IsUpgradable with the SoftwareCommandLine Id.
		/// </summary>
		/// <param name="softwareCommandLineId">Parent Id to get the associated InventoryRule for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>The associated InventoryRule, or null if there is none.</returns>
		public LorveTra.InventoryRule GetIsUpgradableForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The parent and child types tell the helper how to read the association named here.
			// The result is cast to InventoryRule[], so the helper must return an array of that
			// exact type.
			LorveTra.InventoryRule[] query = ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "IsUpgradableForSoftwareCommandLine", typeof(LorveTra.SoftwareCommandLine), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
			// Only the first associated rule is returned. Any further rules linked under this name
			// are ignored here and by ClearIsUpgradableForSoftwareCommandLineById.
			if ((query.Length > 0)) {
				return query[0];
			}
			else {
				// Null, not an empty value, signals that no rule is linked. Callers must check for
				// it.
				return null;
			}
		}
		
		/// <summary>
		/// Method to clear the InventoryRule associated as IsUpgradable
		/// with the SoftwareCommandLine passed to it.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine to clear the associated InventoryRule from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearIsUpgradableForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsUpgradableForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear the InventoryRule associated as IsUpgradable
		/// with the SoftwareCommandLine Id passed to it.
		/// </summary>
		/// <param name="softwareCommandLineId">Guid of parent from which to clear the associated InventoryRule.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearIsUpgradableForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This service is used only to break the link found below.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// The current link is read back from the server so that its child Id can be passed to
			// BreakAssociation. This costs one query before the break.
			LorveTra.InventoryRule isUpgradable = this.GetIsUpgradableForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			// Without a linked rule there is nothing to break, so no BreakAssociation call is
			// made.
			if ((isUpgradable != null)) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareCommandLine"), softwareCommandLineId, new global::System.Guid[] {
							isUpgradable.Id});
			}
		}
		
		/// <summary>
		/// Method to set the InventoryRule associated as IsUpgradable
		/// with the SoftwareCommandLine passed to it.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine for which to set the associated InventoryRule.</param>
		/// <param name="isUpgradable">InventoryRule to associate
		/// with the SoftwareCommandLine passed to it.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetIsUpgradableForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both objects must be non-null. Only their Ids are passed on, and the rule replaces
			// any existing IsUpgradable link.
			this.SetIsUpgradableForSoftwareCommandLineById(softwareCommandLine.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set the InventoryRule associated as IsUpgradable
		/// for a SoftwareCommandLine passed to it with an InventoryRule passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set the associated InventoryRule.</param>
		/// <param name="childId">Guid of the InventoryRule to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetIsUpgradableForSoftwareCommandLineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This service is used only for the FormAssociation call. The clear call obtains its
			// own.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps IsUpgradable single-valued. The clear breaks only the link it
			// reads back, which is the first one the query returns.
			this.ClearIsUpgradableForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			// Same replace pattern as the other setters: the old link is broken before the new one
			// is formed, in separate calls.
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareCommandLine"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get the InventoryRule objects associated as
		/// DefaultPackagePolicy with the SoftwareCommandLine.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine to get the associated InventoryRules for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>InventoryRule list of the associated objects.</returns>
		public LorveTra.InventoryRule[] GetDefaultPackagePolicyForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackagePolicyForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get the InventoryRule objects associated as
		/// DefaultPackagePolicy with the SoftwareCommandLine Id.
		/// </summary>
		/// <param name="softwareCommandLineId">Parent Id to get the associated InventoryRules for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>InventoryRule list of the associated objects.</returns>
		public LorveTra.InventoryRule[] GetDefaultPackagePolicyForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "DefaultPackagePolicyForSoftwareCommandLine", typeof(LorveTra.SoftwareCommandLine), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to clear the InventoryRule objects associated as DefaultPackagePolicy
		/// with the SoftwareCommandLine passed to it.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine to clear the associated InventoryRules from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearDefaultPackagePolicyForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackagePolicyForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear the InventoryRule objects associated as DefaultPackagePolicy
		/// with the SoftwareCommandLine Id passed to it.
		/// </summary>
		/// <param name="softwareCommandLineId">Guid of parent from which to clear the associated InventoryRules.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearDefaultPackagePolicyForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are fetched so that all of them can be broken in one call.
			LorveTra.InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			// The break is skipped when nothing is linked. An empty Guid array is never sent to
			// the server.
			if (((defaultPackagePolicy != null) 
						&& (defaultPackagePolicy.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCommandLine"), softwareCommandLineId, LorveTra.ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// Removes associated InventoryRules
		/// from the SoftwareCommandLine passed to it.
		/// </summary>
		/// <param name="defaultPackagePolicy">Associated InventoryRules to remove.</param>
		/// <param name="softwareCommandLine">SoftwareCommandLine to remove the associated InventoryRules from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveDefaultPackagePolicyForSoftwareCommandLine(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// BuildGuidsFromResources turns the given resources into their Ids. Only links to
			// those Ids are broken, and the other associated rules stay.
			this.RemoveDefaultPackagePolicyForSoftwareCommandLineById(LorveTra.ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareCommandLine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes associated InventoryRules
		/// from the SoftwareCommandLine Id passed to it.
		/// </summary>
		/// <param name="defaultPackagePolicyIds">Id of associated InventoryRule(s) to remove.</param>
		/// <param name="softwareCommandLineId">Guid of parent from which to remove the associated InventoryRules.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveDefaultPackagePolicyForSoftwareCommandLineById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array does nothing. The service is still created, but no server
			// call changes anything.
			if (((defaultPackagePolicyIds != null) 
						&& (defaultPackagePolicyIds.Length > 0))) {
				// Only the listed children are unlinked. The InventoryRule resources themselves
				// are not deleted.
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCommandLine"), softwareCommandLineId, defaultPackagePolicyIds);
			}
		}
		
		/// <summary>
		/// Method to set the InventoryRule associated as DefaultPackagePolicy
		/// for the SoftwareCommandLine passed to it.
		/// </summary>
		/// <param name="softwareCommandLine">SoftwareCommandLine for which to set the associated InventoryRule.</param>
		/// <param name="defaultPackagePolicy">InventoryRule to set
		/// for the SoftwareCommandLine passed to it.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetDefaultPackagePolicyForSoftwareCommandLine(LorveTra.SoftwareCommandLine softwareCommandLine, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both objects must be non-null. Any existing default package policies are replaced by
			// this single rule.
			this.SetDefaultPackagePolicyForSoftwareCommandLineById(softwareCommandLine.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set the InventoryRule associated as DefaultPackagePolicy
		/// for a SoftwareCommandLine passed to it with an InventoryRule passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set the associated InventoryRule.</param>
		/// <param name="childId">Guid of the InventoryRule to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetDefaultPackagePolicyForSoftwareCommandLineById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// DefaultPackagePolicy is read as a list, yet setting it removes all existing entries
			// and leaves only this one. Use Remove to take out selected entries instead.
			this.ClearDefaultPackagePolicyForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareCommandLine"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get a few objects of the SoftwareComponent
		/// type by their Id.
		/// </summary>
		/// <param name="ids">The ids of the objects to get.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="fetchDataWith">Array of data classes to fetch</param>
		/// <returns>SoftwareComponent list of the queried object.</returns>
		public LorveTra.SoftwareComponent[] GetSoftwareComponentByIds(global::System.Guid[] ids, LorveTra.SoftwareComponentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The fetchDataWith list decides which data classes are loaded with each component.
			// The result is cast to SoftwareComponent[].
			return ((LorveTra.SoftwareComponent[])(LorveTra.ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.SoftwareComponent), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to get all objects of the SoftwareComponent type.
		/// </summary>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="fetchDataWith">Array of data classes to fetch</param>
		/// <returns>SoftwareComponent list of the queried objects.</returns>
		public LorveTra.SoftwareComponent[] GetAllSoftwareComponents(LorveTra.SoftwareComponentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Returns every SoftwareComponent in the namespace, each loaded with the data classes
			// listed in fetchDataWith.
			return ((LorveTra.SoftwareComponent[])(LorveTra.ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.SoftwareComponent), fetchDataWith, nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to save a SoftwareComponent object.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent object to save.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>Id of the saved SoftwareComponent object.</returns>
		public global::System.Guid SaveSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// isNew makes every non-null data class go out on the first save. Whether it is dirty
			// does not matter, since nothing has been stored for a brand-new resource yet.
			bool isNew = false;
			LorveTra.SoftwareComponent temp;
			// An Id equal to Guid.Empty is the only sign of a new component. The resource is
			// created on the server first so that the later SaveResource call has a real Id to
			// write the data classes against.
			if (softwareComponent.Id.Equals(global::System.Guid.Empty)) {
				isNew = true;
				// Only Name and Description are passed at creation. Everything else reaches the
				// server through SaveResource below.
				temp = ((LorveTra.SoftwareComponent)(LorveTra.ServiceHelper.CreateResource(softwareComponent.Name, softwareComponent.Description, typeof(LorveTra.SoftwareComponent), nsName, token, useHttps)));
				// The new Id is written through SetProtectedInfo, so the Id property is not
				// assigned directly. This must happen before CreateResourceDataFromResource below,
				// because that call builds the ResourceData from this object, and the value
				// returned at the end comes from it.
				softwareComponent.SetProtectedInfo("_id", temp.Id);
				// The owner, create date and creator come from the server-created copy, so the
				// caller's object matches what was stored. The temp object is used for nothing
				// else.
				softwareComponent.OwnerNSGUID = temp.OwnerNSGUID;
				softwareComponent.CreateDate = temp.CreateDate;
				softwareComponent.CreatedBy = temp.CreatedBy;
			}
			// The resource data is built after the new Id and owner fields are copied, so it
			// carries the server values.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData data = LorveTra.ServiceHelper.CreateResourceDataFromResource(softwareComponent);
			global::System.Collections.ArrayList dataClassArray = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataRowArray = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
			// A null DataProvider array is skipped entirely, so the stored class stays untouched.
			// An empty array is different: it removes the class from the resource (see below).
			if ((softwareComponent.DataProvider != null)) {
				if ((isNew 
							|| softwareComponent.IsDirty("DataProvider"))) {
					LorveTra.DataProvider[] attribute = softwareComponent.DataProvider;
					dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClassData.DataClassName = "DataProvider";
					// The data class is identified by the GUID looked up under its name. The same
					// GUID is used for the remove call below.
					dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("DataProvider");
					// The row list is shared between data classes, so it is emptied before this
					// class's rows are gathered.
					dataRowArray.Clear();
					foreach (DataProvider tempattribute in attribute) {
						// Null entries in the array are dropped silently. An array that holds only
						// nulls still counts as non-empty below, so it is sent as a class with
						// zero rows.
						if ((tempattribute != null)) {
							dataRowArray.Add(tempattribute.MyDataRow);
						}
					}
					// An empty array means "no providers". The data class is removed on the server
					// at once, before SaveResource runs. This call is not undone if the later save
					// fails.
					if ((attribute.Length == 0)) {
						service.RemoveDataClassFromResource(softwareComponent.Id, dataClassData.DataClassGUID);
					}
					else {
						// The ArrayList is converted to the typed row array the service expects.
						// Its elements are the MyDataRow values gathered above.
						dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataRowArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
					}
					// The class descriptor is added even after removal. In that case its DataRows
					// were never assigned.
					dataClassArray.Add(dataClassData);
				}
			}
			// SoftwareImage is a single-row data class, so exactly one row is sent and no empty
			// case exists. A null image leaves the stored class unchanged.
			if ((softwareComponent.SoftwareImage != null)) {
				if ((isNew 
							|| softwareComponent.IsDirty("SoftwareImage"))) {
					LorveTra.SoftwareImage attribute = softwareComponent.SoftwareImage;
					dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClassData.DataClassName = "SoftwareImage";
					dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareImage");
					// The image contributes its own data row as the single row of this class.
					dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
							attribute.MyDataRow};
					dataClassArray.Add(dataClassData);
				}
			}
			// Only the classes collected above are sent. If none is new or dirty, ClassData is an
			// empty array and only the resource data itself is saved.
			data.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
			// Any save failure is rethrown as a plain Exception that names the type and the Id,
			// with the original failure as the inner exception. The dirty flags are then left set,
			// so a retry sends the same classes again.
			try {
				service.SaveResource(data);
			}
			catch (global::System.Exception e) {
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareComponent", softwareComponent.Id), e);
			}
			// Dirty flags are cleared only after a successful save. Clearing them earlier would
			// make a failed save look complete on the next attempt.
			softwareComponent.ClearDirtyAttributes();
			// For a new component this is the Id assigned by CreateResource above. For an existing
			// one it is the Id the caller passed in.
			return data.ResourceGUID;
		}
		
		/// <summary>
		/// Method to delete a SoftwareComponent object.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent object to delete.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void DeleteSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The component must not be null, since its Id is read. A component that was never
			// saved has Guid.Empty as its Id.
			this.DeleteSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to delete a SoftwareComponent object for its Id.
		/// </summary>
		/// <param name="softwareComponentId">Id for which to delete.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void DeleteSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Only the component resource is deleted here. No association is cleared by this
			// method first.
			service.DeleteResource(softwareComponentId);
		}
		
		/// <summary>
		/// Method to get the Cultures associated as ApplicableLocale
		/// with the SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to get the associated Cultures for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated Cultures.</returns>
		public LorveTra.Culture[] GetApplicableLocaleForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetApplicableLocaleForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get the Cultures associated as ApplicableLocale
		/// with the SoftwareComponent Id.
		/// </summary>
		/// <param name="softwareComponentId">Parent Id to get the associated Cultures for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated Cultures.</returns>
		public LorveTra.Culture[] GetApplicableLocaleForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The association name fixes the SoftwareComponent as parent and Culture as child.
			// Swapping the types would query the link the other way.
			return ((LorveTra.Culture[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "ApplicableLocaleForSoftwareComponent", typeof(LorveTra.SoftwareComponent), typeof(LorveTra.Culture), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to clear the Cultures associated with
		/// the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to clear the associated Cultures from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearApplicableLocaleForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearApplicableLocaleForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear the Cultures associated with
		/// the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="softwareComponentId">Guid of parent from which to clear the associated Cultures.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearApplicableLocaleForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// All linked cultures are read first, so each one can be named in the break call.
			LorveTra.Culture[] applicableLocale = this.GetApplicableLocaleForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
			if (((applicableLocale != null) 
						&& (applicableLocale.Length > 0))) {
				// Every linked Culture is unlinked in a single BreakAssociation call. The Culture
				// resources remain.
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, LorveTra.ServiceHelper.BuildGuidsFromResources(applicableLocale));
			}
		}

		/// <summary>
		/// Removes associated Cultures from the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="applicableLocale">Associated Cultures to remove.</param>
		/// <param name="softwareComponent">SoftwareComponent to remove the associated Cultures from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveApplicableLocaleForSoftwareComponent(LorveTra.Culture[] applicableLocale, LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the given cultures are unlinked from the component. Any others stay linked.
			this.RemoveApplicableLocaleForSoftwareComponentById(LorveTra.ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes associated Cultures from the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="applicableLocaleIds">Id of associated Cultures to remove.</param>
		/// <param name="softwareComponentId">Guid of parent from which to remove the associated Cultures.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveApplicableLocaleForSoftwareComponentById(global::System.Guid[] applicableLocaleIds, global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input breaks nothing and does not fail.
			if (((applicableLocaleIds != null) 
						&& (applicableLocaleIds.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, applicableLocaleIds);
			}
		}
		
		/// <summary>
		/// Method to set the associated Culture for the SoftwareComponent passed
		/// to it with the Culture passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent for which to set the associated Culture.</param>
		/// <param name="applicableLocale">Culture to associate
		/// with the SoftwareComponent passed to it.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetApplicableLocaleForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, LorveTra.Culture applicableLocale, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The culture replaces every locale already linked.
			this.SetApplicableLocaleForSoftwareComponentById(softwareComponent.Id, applicableLocale.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set the associated Culture for a SoftwareComponent
		/// passed to it with a Culture passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set the associated Culture.</param>
		/// <param name="childId">Guid of the Culture to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetApplicableLocaleForSoftwareComponentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Setting a locale drops every other associated Culture. A component therefore holds
			// one locale after this call, even though Get returns an array.
			this.ClearApplicableLocaleForSoftwareComponentById(parentId, nsName, token, useHttps);
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all Associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of Associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetDependsonSoftwareComponentForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponentId">Parent Id to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetDependsonSoftwareComponentForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both ends of this association are SoftwareComponent. The component whose Id is given
			// acts as the parent, so the result lists what it depends on, not what depends on it.
			return ((LorveTra.SoftwareComponent[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "DependsonSoftwareComponentForSoftwareComponent", typeof(LorveTra.SoftwareComponent), typeof(LorveTra.SoftwareComponent), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to clear Associated SoftwareComponent associated with
		/// the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to clear Associated SoftwareComponent from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearDependsonSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearDependsonSoftwareComponentForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear Associated SoftwareComponent associated with
		/// the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="softwareComponentId">Guid of parent from which to clear Associated SoftwareComponent.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearDependsonSoftwareComponentForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Only links where this component is the parent are read, so only those are broken.
			LorveTra.SoftwareComponent[] dependsonSoftwareComponent = this.GetDependsonSoftwareComponentForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
			if (((dependsonSoftwareComponent != null) 
						&& (dependsonSoftwareComponent.Length > 0))) {
				// The dependent components themselves are left intact. Only the links are broken.
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareComponent"), softwareComponentId, LorveTra.ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent));
			}
		}

		/// <summary>
		/// Removes an Associated SoftwareComponent from the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="dependsonSoftwareComponent">Associated SoftwareComponent to remove.</param>
		/// <param name="softwareComponent">SoftwareComponent to remove Associated SoftwareComponent from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveDependsonSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent[] dependsonSoftwareComponent, LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveDependsonSoftwareComponentForSoftwareComponentById(LorveTra.ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), softwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes Associated SoftwareComponent from the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="dependsonSoftwareComponentIds">Id of Associated SoftwareComponent to remove.</param>
		/// <param name="softwareComponentId">Guid of parent from which to remove Associated SoftwareComponent.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveDependsonSoftwareComponentForSoftwareComponentById(global::System.Guid[] dependsonSoftwareComponentIds, global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input leaves all dependencies in place.
			if (((dependsonSoftwareComponentIds != null) 
						&& (dependsonSoftwareComponentIds.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareComponent"), softwareComponentId, dependsonSoftwareComponentIds);
			}
		}
		
		/// <summary>
		/// Method to set Associated SoftwareComponent for the SoftwareComponent passed
		/// to it with the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent for which to set Associated SoftwareComponent.</param>
		/// <param name="dependsonSoftwareComponent">SoftwareComponent to set Associated SoftwareComponent
		/// for the SoftwareComponent passed to it with.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetDependsonSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, LorveTra.SoftwareComponent dependsonSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The given component becomes the only dependency.
			this.SetDependsonSoftwareComponentForSoftwareComponentById(softwareComponent.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set Associated SoftwareComponent for a SoftwareComponent
		/// passed to it with a SoftwareComponent passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set Associated SoftwareComponent.</param>
		/// <param name="childId">Guid of Associated SoftwareComponent to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetDependsonSoftwareComponentForSoftwareComponentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// All existing dependencies are broken before the new one is added. Calling this twice
			// with different children leaves only the second.
			this.ClearDependsonSoftwareComponentForSoftwareComponentById(parentId, nsName, token, useHttps);
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForSoftwareComponent"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get the Files contained in the SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to get the contained Files for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated Files.</returns>
		public LorveTra.File[] GetFileContainedInSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetFileContainedInSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get the Files contained in the SoftwareComponent with the Id.
		/// </summary>
		/// <param name="softwareComponentId">Parent Id to get the contained Files for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated Files.</returns>
		public LorveTra.File[] GetFileContainedInSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Returns the File resources linked under this association, with the component as the
			// parent.
			return ((LorveTra.File[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "FileContainedInSoftwareComponent", typeof(LorveTra.SoftwareComponent), typeof(LorveTra.File), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to clear the Files associated with
		/// the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to clear the associated Files from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearFileContainedInSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearFileContainedInSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear the Files associated with
		/// the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="softwareComponentId">Guid of parent from which to clear the associated Files.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearFileContainedInSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// All contained files are read so that their Ids can be passed to the break call.
			LorveTra.File[] file = this.GetFileContainedInSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
			if (((file != null) 
						&& (file.Length > 0))) {
				// The files stay on the server. Only their containment links are broken.
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareComponent"), softwareComponentId, LorveTra.ServiceHelper.BuildGuidsFromResources(file));
			}
		}

		/// <summary>
		/// Removes associated Files from the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="file">Associated Files to remove.</param>
		/// <param name="softwareComponent">SoftwareComponent to remove the associated Files from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveFileContainedInSoftwareComponent(LorveTra.File[] file, LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveFileContainedInSoftwareComponentById(LorveTra.ServiceHelper.BuildGuidsFromResources(file), softwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes associated Files from the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="fileIds">Id of associated Files to remove.</param>
		/// <param name="softwareComponentId">Guid of parent from which to remove the associated Files.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveFileContainedInSoftwareComponentById(global::System.Guid[] fileIds, global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input breaks no links.
			if (((fileIds != null) 
						&& (fileIds.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareComponent"), softwareComponentId, fileIds);
			}
		}
		
		/// <summary>
		/// Method to set the associated File for the SoftwareComponent passed
		/// to it with the File passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent for which to set the associated File.</param>
		/// <param name="file">File to associate
		/// with the SoftwareComponent passed to it.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetFileContainedInSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, LorveTra.File file, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The file becomes the only contained file.
			this.SetFileContainedInSoftwareComponentById(softwareComponent.Id, file.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set the associated File for a SoftwareComponent
		/// passed to it with a File passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set the associated File.</param>
		/// <param name="childId">Guid of the File to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetFileContainedInSoftwareComponentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Setting a file replaces all contained files with this single one. Adding a file
			// without losing the others is not done by this method.
			this.ClearFileContainedInSoftwareComponentById(parentId, nsName, token, useHttps);
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("FileContainedInSoftwareComponent"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all Associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of Associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetSupercededSoftwareComponentForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponentId">Parent Id to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetSupercededSoftwareComponentForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Parent and child are both SoftwareComponent. The given component is the parent in
			// this association.
			return ((LorveTra.SoftwareComponent[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "SupercededSoftwareComponentForSoftwareComponent", typeof(LorveTra.SoftwareComponent), typeof(LorveTra.SoftwareComponent), nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Method to clear Associated SoftwareComponent associated with
		/// the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to clear Associated SoftwareComponent from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearSupercededSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearSupercededSoftwareComponentForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to clear Associated SoftwareComponent associated with
		/// the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="softwareComponentId">Guid of parent from which to clear Associated SoftwareComponent.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void ClearSupercededSoftwareComponentForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Only links where this component is the parent are read and broken.
			LorveTra.SoftwareComponent[] supercededSoftwareComponent = this.GetSupercededSoftwareComponentForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
			if (((supercededSoftwareComponent != null) 
						&& (supercededSoftwareComponent.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareComponent"), softwareComponentId, LorveTra.ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent));
			}
		}

		/// <summary>
		/// Removes an Associated SoftwareComponent from the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="supercededSoftwareComponent">Associated SoftwareComponent to remove.</param>
		/// <param name="softwareComponent">SoftwareComponent to remove Associated SoftwareComponent from.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveSupercededSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent[] supercededSoftwareComponent, LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveSupercededSoftwareComponentForSoftwareComponentById(LorveTra.ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), softwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes Associated SoftwareComponent from the SoftwareComponent Id passed to it.
		/// </summary>
		/// <param name="supercededSoftwareComponentIds">Id of Associated SoftwareComponent to remove.</param>
		/// <param name="softwareComponentId">Guid of parent from which to remove Associated SoftwareComponent.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void RemoveSupercededSoftwareComponentForSoftwareComponentById(global::System.Guid[] supercededSoftwareComponentIds, global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input does nothing.
			if (((supercededSoftwareComponentIds != null) 
						&& (supercededSoftwareComponentIds.Length > 0))) {
				service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareComponent"), softwareComponentId, supercededSoftwareComponentIds);
			}
		}
		
		/// <summary>
		/// Method to set Associated SoftwareComponent for the SoftwareComponent passed
		/// to it with the SoftwareComponent passed to it.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent for which to set Associated SoftwareComponent.</param>
		/// <param name="supercededSoftwareComponent">SoftwareComponent to set Associated SoftwareComponent
		/// for the SoftwareComponent passed to it with.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		public void SetSupercededSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, LorveTra.SoftwareComponent supercededSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null. The given component becomes the only superseded
			// one.
			this.SetSupercededSoftwareComponentForSoftwareComponentById(softwareComponent.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to set Associated SoftwareComponent for a SoftwareComponent
		/// passed to it with a SoftwareComponent passed to it.
		/// </summary>
		/// <param name="parentId">Guid of parent for which to set Associated SoftwareComponent.</param>
		/// <param name="childId">Guid of Associated SoftwareComponent to be set.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		public void SetSupercededSoftwareComponentForSoftwareComponentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
			// Replace semantics as in the other setters: every superseded link is broken, then one
			// is formed.
			this.ClearSupercededSoftwareComponentForSoftwareComponentById(parentId, nsName, token, useHttps);
			service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForSoftwareComponent"), parentId, new global::System.Guid[] {
						childId});
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all Associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponent">SoftwareComponent to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of Associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareComponent(LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetConflictingSoftwareComponentForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Method to get Associated SoftwareComponent for the SoftwareComponent
		/// to get a list of all associated SoftwareComponent.
		/// </summary>
		/// <param name="softwareComponentId">Parent Id to get Associated SoftwareComponent for.</param>
		/// <param name="nsName">Namespace to query.</param>
		/// <param name="token">The ProxySecurityToken for establishing service connections.</param>
		/// <param name="useHttps">Should HTTPS be used to make the connections.</param>
		/// <returns>List of associated SoftwareComponent.</returns>
		public LorveTra.SoftwareComponent[] GetConflictingSoftwareComponentForSoftwareComponentById(global::System.Guid softwareComponentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Parent and child are both SoftwareComponent, with the given component as the parent.
			// Links recorded in the other direction are not returned.
			return ((LorveTra.SoftwareComponent[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "ConflictingSoftwareComponentForSoftwareComponent", typeof(LorveTra.SoftwareComponent), typeof(LorveTra.SoftwareComponent), nsName, token, useHttps)));
		}
	}
}
