namespace LorveTra
{
	using global::System;
	using global::System.Collections;
	using Alvovio.Workflow.Core.ResourceModelService7;
	using JalteZa.Components.Default.Security;
	using JalteZa.Framework;

	/// <summary>
	/// A service class used for resource-related functions.
	/// </summary>
	public partial class ResourceService
	{
		#region data methods

		#region Department - IsInstalledForDepartment

		///<summary>
		/// Sets the given InventoryRule as the IsInstalled of the given Department.
		/// </summary>
		public void SetIsInstalledForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy is fetched before the clear call, and the clear call fetches a proxy of
			// its own. Both use the same nsName, token and useHttps.
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear IsInstalled
			this.ClearIsInstalledForDepartmentById(parentId, nsName, token, useHttps);
			
			// we're only going to allow one IsInstalled
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepartment"), parentId, new global::System.Guid[] { childId });
		}

		#endregion
		#region Department - IsApplicableForDepartment

		///<summary>
		/// Sets the given InventoryRule as the IsApplicable of the given Department.
		/// </summary>
		public void SetIsApplicableForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear IsApplicable
			this.ClearIsApplicableForDepartmentById(parentId, nsName, token, useHttps);
			
			// we're only going to allow one IsApplicable
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepartment"), parentId, new global::System.Guid[] { childId });
		}

		///<summary>
		/// Returns the InventoryRule that is the IsApplicable of the given Department.
		/// </summary>
		public InventoryRule GetIsApplicableForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForDepartmentById(department.Id, nsName, token, useHttps);
		}

		///<summary>
		/// Returns the InventoryRule that is the IsApplicable of the given Department.
		/// </summary>
		public InventoryRule GetIsApplicableForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isApplicable;
			// The helper returns resources of the child type, which are cast here to
			// InventoryRule[] to match the types passed in.
			isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "IsApplicableForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty result means no rule is linked, and null is returned in that case rather
			// than an exception being thrown.
			if ( isApplicable.Length > 0 )
			{
				// Only the first linked rule is returned. If the server holds more than one, the
				// rest are not visible through this method.
				return isApplicable[0];
			}
			return null;
		}

		/// <summary>
		/// Removes an association Department to IsApplicableForDepartment
		/// </summary>
		/// <param name="department"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void ClearIsApplicableForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes an association Department to IsApplicableForDepartment
		/// </summary>
		/// <param name="departmentId"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void ClearIsApplicableForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the rule found by the lookup is unlinked. If more than one were linked, only
			// the first would be broken here.
			InventoryRule isApplicable = this.GetIsApplicableForDepartmentById(departmentId, nsName, token, useHttps);

			// When nothing is linked this is a no-op, so clearing twice does nothing.
			if ( isApplicable != null )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepartment"), departmentId, new global::System.Guid[] { isApplicable.Id });
			}
		}

		/// <summary>
		/// Sets the given InventoryRule as the IsApplicable of the given Department.
		/// </summary>
		/// <param name="department"></param>
		/// <param name="isApplicable"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void SetIsApplicableForDepartment(Department department, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForDepartmentById(department.Id, isApplicable.Id, nsName, token, useHttps);
		}

		#endregion
		#region Department - ServiceDeskIncidentsForDepartment

		/// <summary>
		/// Returns all ServiceDeskIncidents that have an association with the given Department.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all ServiceDeskIncidents that have an association with the given Department.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "ServiceDeskIncidentsForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all ServiceDeskIncidents for the given Department.
		/// <param name="department"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearServiceDeskIncidentsForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all ServiceDeskIncidents for the given Department.
		/// <param name="departmentId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearServiceDeskIncidentsForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are looked up first so that exactly those Ids can be passed to
			// BreakAssociation.
			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForDepartmentById(departmentId, nsName, token, useHttps);
			// The server call is skipped for a null or empty result, so clearing a department with
			// no incidents makes no remote call.
			if ( serviceDeskIncidents != null && serviceDeskIncidents.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepartment"), departmentId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// Removes association for the collection of ServiceDeskIncidents to the given Department.
		/// </summary>
		/// <param name="serviceDeskIncidents"></param>
		/// <param name="department"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveServiceDeskIncidentsForDepartment(ServiceDeskIncident[] serviceDeskIncidents, Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into Ids here, and the empty and null check is done by the
			// Id-based overload.
			this.RemoveServiceDeskIncidentsForDepartmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes association for the collection of ServiceDeskIncidents to the given Department.
		/// </summary>
		/// <param name="serviceDeskIncidentsIds"></param>
		/// <param name="departmentId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveServiceDeskIncidentsForDepartmentById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array makes no server call, so passing nothing is a no-op rather
			// than an error.
			if ( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepartment"), departmentId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Sets the given set of ServiceDeskIncidents as the ServiceDeskIncidents of the given Department.
		/// </summary>
		/// <param name="department"></param>
		/// <param name="serviceDeskIncidents"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetServiceDeskIncidentsForDepartment(Department department, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only one incident is taken, despite the plural name.
			this.SetServiceDeskIncidentsForDepartmentById(department.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the given set of ResourceReferences as the ResourceReferences of the given Department.
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="childId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetServiceDeskIncidentsForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear ServiceDeskIncidents
			this.ClearServiceDeskIncidentsForDepartmentById(parentId, nsName, token, useHttps);
			
			// set new association 1->n
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepartment"), parentId, new global::System.Guid[] { childId });
		}

		#endregion
		#region Department - IsUpgradableForDepartment

		///<summary>
		/// Sets the given InventoryRule as the IsUpgradable of the given Department.
		/// </summary>
		public void SetIsUpgradableForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear IsUpgradable
			this.ClearIsUpgradableForDepartmentById(parentId, nsName, token, useHttps);
			
			// we're only going to allow one IsUpgradable
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepartment"), parentId, new global::System.Guid[] { childId });
		}

		///<summary>
		/// Returns the InventoryRule that is the IsUpgradable of the given Department.
		/// </summary>
		public InventoryRule GetIsUpgradableForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForDepartmentById(department.Id, nsName, token, useHttps);
		}

		///<summary>
		/// Returns the InventoryRule that is the IsUpgradable of the given Department.
		/// </summary>
		public InventoryRule GetIsUpgradableForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isUpgradable;
			// The order of this lookup decides which rule GetIsUpgradableForDepartmentById reports
			// when several are linked, because only index 0 is used.
			isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "IsUpgradableForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if ( isUpgradable.Length > 0 )
			{
				return isUpgradable[0];
			}
			return null;
		}

		/// <summary>
		/// Removes an association Department to IsUpgradableForDepartment
		/// </summary>
		/// <param name="department"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void ClearIsUpgradableForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes an association Department to IsUpgradableForDepartment
		/// </summary>
		/// <param name="departmentId"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void ClearIsUpgradableForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

			// The rule to unlink comes from the lookup, so a rule that is linked but not first in
			// the result is left in place.
			InventoryRule isUpgradable = this.GetIsUpgradableForDepartmentById(departmentId, nsName, token, useHttps);

			if ( isUpgradable != null )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepartment"), departmentId, new global::System.Guid[] { isUpgradable.Id });
			}
		}

		/// <summary>
		/// Sets the given InventoryRule as the IsUpgradable of the given Department.
		/// </summary>
		/// <param name="department"></param>
		/// <param name="isUpgradable"></param>
		/// <param name="nsName"></param>
		/// <param name="token"></param>
		/// <param name="useHttps"></param>
		public void SetIsUpgradableForDepartment(Department department, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForDepartmentById(department.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		#endregion
		#region Department - DefaultPackagePolicyForDepartment

		/// <summary>
		/// Returns all InventoryRules that have an association with the given Department.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all InventoryRules that have an association with the given Department.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "DefaultPackagePolicyForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all InventoryRules for the given Department.
		/// <param name="department"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearDefaultPackagePolicyForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all InventoryRules for the given Department.
		/// <param name="departmentId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearDefaultPackagePolicyForDepartmentById(global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForDepartmentById(departmentId, nsName, token, useHttps);
			if ( defaultPackagePolicy != null && defaultPackagePolicy.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepartment"), departmentId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// Removes association for the collection of InventoryRules to the given Department.
		/// </summary>
		/// <param name="defaultPackagePolicy"></param>
		/// <param name="department"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveDefaultPackagePolicyForDepartment(InventoryRule[] defaultPackagePolicy, Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForDepartmentById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes association for the collection of InventoryRules to the given Department.
		/// </summary>
		/// <param name="defaultPackagePolicyIds"></param>
		/// <param name="departmentId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveDefaultPackagePolicyForDepartmentById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepartment"), departmentId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Sets the given set of InventoryRules as the InventoryRules of the given Department.
		/// </summary>
		/// <param name="department"></param>
		/// <param name="defaultPackagePolicy"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetDefaultPackagePolicyForDepartment(Department department, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForDepartmentById(department.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the given set of ResourceReferences as the ResourceReferences of the given Department.
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="childId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetDefaultPackagePolicyForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear DefaultPackagePolicy
			this.ClearDefaultPackagePolicyForDepartmentById(parentId, nsName, token, useHttps);
			
			// set new association 1->n
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepartment"), parentId, new global::System.Guid[] { childId });
		}

		#endregion
		#region DeploycabResource - Save, Delete, Get

		/// <summary>
		/// Returns the DeploycabResources for the given ids, specifying which DataClassInfo objects to fetch.
		/// </summary>
		/// <param name="ids"></param>
		/// <param name="fetchDataWith"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public DeploycabResource[] GetDeploycabResourceByIds(global::System.Guid[] ids, DeploycabResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith limits which data classes are loaded with each record. Data classes
			// left out are not populated on the returned objects.
			return (DeploycabResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.DeploycabResource"), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all DeploycabResources, specifying which DataClassInfo objects to fetch.
		/// </summary>
		/// <param name="fetchDataWith"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public DeploycabResource[] GetAllDeploycabResources(DeploycabResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Every DeploycabResource on the server is returned, so the result size grows with the
			// server's contents.
			return (DeploycabResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.DeploycabResource"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves the given DeploycabResource.
		/// </summary>
		public Guid SaveDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			bool created = false;
			
			// create new resource if we need to
			if ( deploycabResource.Id.Equals(Guid.Empty) )
			{
				created = true;
				DeploycabResource createdDeploycabResource;
				
				createdDeploycabResource = (DeploycabResource)ServiceHelper.CreateResource(deploycabResource.Name, deploycabResource.Description, Type.GetType("LorveTra.DeploycabResource"), nsName, token, useHttps);
				
				// The server-issued Id is written back onto the caller's object, so the caller
				// holds the new Id after the save. CreateResourceDataFromResource below also reads
				// this object, so the Id has to be set before that call.
				deploycabResource.SetProtectedInfo("_id", createdDeploycabResource.Id);
				
				// update the other system-level stuff we created for the caller
				deploycabResource.OwnerNSGUID = createdDeploycabResource.OwnerNSGUID;
				deploycabResource.CreateDate = createdDeploycabResource.CreateDate;
				deploycabResource.CreatedBy = createdDeploycabResource.CreatedBy;
			}

			// create our 'data transfer' object
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(deploycabResource);

			// collection for data class objects
			ArrayList dataClasses = new ArrayList();

			// temp stuff to use while populating the 'data transfer' object
			ArrayList dataRows = new ArrayList();
			// This one variable is reused for each data class block below. Each block assigns a
			// fresh instance before filling it in.
			DataClassData dataClassData;

					{
						// A data class is sent only for a new record or when its attribute is
						// dirty, so an unchanged existing record sends nothing for it. A null
						// value is never sent, even on creation, so null cannot be used to clear
						// the class.
						if ( (created || deploycabResource.IsDirty("DataProvider")) && deploycabResource.DataProvider != null )
						{
							DataProvider[] value = deploycabResource.DataProvider;
							dataClassData = new DataClassData();
							dataClassData.DataClassName = "DataProvider";
							dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
							// dataRows is shared scratch space, so it is emptied before the rows
							// of this class are collected.
							dataRows.Clear();
							foreach (DataProvider o in value)
							{
								// Null entries in the array are skipped, so the number of rows
								// sent can be lower than value.Length.
								if ( o != null )
								{
									dataRows.Add(o.MyDataRow);
								}
							}
							
							// An empty array, as opposed to null, removes the class from the
							// resource on the server. That removal happens right away, before
							// SaveResource runs, so it stands even if the save later throws. The
							// entry is still added below, with no DataRows set.
							if ( value.Length == 0 )
							{
								// For a new record this runs against the Id created above, so the
								// resource exists on the server at this point.
								proxy.RemoveDataClassFromResource(deploycabResource.Id, dataClassData.DataClassGUID);
							}
							else
							{
								// The typed ToArray is needed because a plain ArrayList.ToArray
								// returns object[], which cannot be cast to DataClassRowData[].
								dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
							}

							dataClasses.Add(dataClassData);
						}
					}
					{
						// SoftwareImage is a single value, so the class is always sent as exactly
						// one row. Unlike DataProvider, there is no path here that removes it from
						// the resource.
						if ( (created || deploycabResource.IsDirty("SoftwareImage")) && deploycabResource.SoftwareImage != null )
						{
							SoftwareImage value = deploycabResource.SoftwareImage;
							dataClassData = new DataClassData();
							dataClassData.DataClassName = "SoftwareImage";
							dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
							dataClassData.DataRows = new DataClassRowData[] {value.MyDataRow};

							dataClasses.Add(dataClassData);
						}
					}
			// When nothing is dirty on an existing record, ClassData is an empty array and only
			// the base resource data is saved.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			try
			{
				// For a new record this second call writes the data classes. The resource itself
				// was already created above, so a failure here leaves a created record without its
				// data classes.
				proxy.SaveResource(resourceData);
			}
			catch ( Exception e )
			{
				// The original exception is kept as the inner exception. The message names the
				// resource type and Id so the failing record can be identified.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "DeploycabResource", deploycabResource.Id), e);
			}
			
			// Dirty flags are cleared only after a successful save. If the save throws, they stay
			// set and a retry sends the same data classes again.
			deploycabResource.ClearDirtyAttributes();
			
			// This is the Id taken from the data transfer object, so a new record returns the
			// server-issued Id.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes the given DeploycabResource.
		/// </summary>
		public void DeleteDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the given DeploycabResource.
		/// </summary>
		public void DeleteDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// Deleting removes the server record by Id. The caller's object is left unchanged and
			// still holds that Id.
			proxy.DeleteResource(deploycabResourceId);
		}

		#endregion
		#region DeploycabResource - ApplicableLocaleForDeploycabResource

		/// <summary>
		/// Returns all Cultures that have an association with the given DeploycabResource.
		/// </summary>
		public Culture[] GetApplicableLocaleForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetApplicableLocaleForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all Cultures that have an association with the given DeploycabResource.
		/// </summary>
		public Culture[] GetApplicableLocaleForDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "ApplicableLocaleForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all Cultures for the given DeploycabResource.
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearApplicableLocaleForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearApplicableLocaleForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all Cultures for the given DeploycabResource.
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearApplicableLocaleForDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The currently linked cultures are read first so that exactly those can be broken.
			Culture[] applicableLocale = this.GetApplicableLocaleForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
			// A resource with no linked cultures makes no server call.
			if ( applicableLocale != null && applicableLocale.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDeploycabResource"), deploycabResourceId, ServiceHelper.BuildGuidsFromResources(applicableLocale));
			}
		}

		/// <summary>
		/// Removes association for the collection of Cultures to the given DeploycabResource.
		/// </summary>
		/// <param name="applicableLocale"></param>
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveApplicableLocaleForDeploycabResource(Culture[] applicableLocale, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveApplicableLocaleForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(applicableLocale), deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes association for the collection of Cultures to the given DeploycabResource.
		/// </summary>
		/// <param name="applicableLocaleIds"></param>
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveApplicableLocaleForDeploycabResourceById(global::System.Guid[] applicableLocaleIds, global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if ( applicableLocaleIds != null && applicableLocaleIds.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDeploycabResource"), deploycabResourceId, applicableLocaleIds);
			}
		}

		/// <summary>
		/// Sets the given set of Cultures as the Cultures of the given DeploycabResource.
		/// </summary>
		/// <param name="deploycabResource"></param>
		/// <param name="applicableLocale"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetApplicableLocaleForDeploycabResource(DeploycabResource deploycabResource, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetApplicableLocaleForDeploycabResourceById(deploycabResource.Id, applicableLocale.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the given set of ResourceReferences as the ResourceReferences of the given DeploycabResource.
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="childId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetApplicableLocaleForDeploycabResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear ApplicableLocale
			this.ClearApplicableLocaleForDeploycabResourceById(parentId, nsName, token, useHttps);
			
			// set new association 1->n
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDeploycabResource"), parentId, new global::System.Guid[] { childId });
		}
		#endregion
		#region DeploycabResource - DependsonSoftwareComponentForDeploycabResource

		/// <summary>
		/// Returns all SoftwareComponents that have an association with the given DeploycabResource.
		/// </summary>
		public SoftwareComponent[] GetDependsonSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDependsonSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all SoftwareComponents that have an association with the given DeploycabResource.
		/// </summary>
		public SoftwareComponent[] GetDependsonSoftwareComponentForDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "DependsonSoftwareComponentForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all SoftwareComponents for the given DeploycabResource.
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearDependsonSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDependsonSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all SoftwareComponents for the given DeploycabResource.
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearDependsonSoftwareComponentForDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The current dependencies are read first so that exactly those Ids can be broken.
			SoftwareComponent[] dependsonSoftwareComponent = this.GetDependsonSoftwareComponentForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
			if ( dependsonSoftwareComponent != null && dependsonSoftwareComponent.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDeploycabResource"), deploycabResourceId, ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent));
			}
		}

		/// <summary>
		/// Removes association for the collection of SoftwareComponents to the given DeploycabResource.
		/// </summary>
		/// <param name="dependsonSoftwareComponent"></param>
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveDependsonSoftwareComponentForDeploycabResource(SoftwareComponent[] dependsonSoftwareComponent, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDependsonSoftwareComponentForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes association for the collection of SoftwareComponents to the given DeploycabResource.
		/// </summary>
		/// <param name="dependsonSoftwareComponentIds"></param>
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveDependsonSoftwareComponentForDeploycabResourceById(global::System.Guid[] dependsonSoftwareComponentIds, global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if ( dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDeploycabResource"), deploycabResourceId, dependsonSoftwareComponentIds);
			}
		}

		/// <summary>
		/// Sets the given set of SoftwareComponents as the SoftwareComponents of the given DeploycabResource.
		/// </summary>
		/// <param name="deploycabResource"></param>
		/// <param name="dependsonSoftwareComponent"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetDependsonSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDependsonSoftwareComponentForDeploycabResourceById(deploycabResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the given set of ResourceReferences as the ResourceReferences of the given DeploycabResource.
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="childId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetDependsonSoftwareComponentForDeploycabResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear DependsonSoftwareComponent
			this.ClearDependsonSoftwareComponentForDeploycabResourceById(parentId, nsName, token, useHttps);
			
			// set new association 1->n
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDeploycabResource"), parentId, new global::System.Guid[] { childId });
		}
		#endregion
		#region DeploycabResource - FileContainedInDeploycabResource

		/// <summary>
		/// Returns all Files that have an association with the given DeploycabResource.
		/// </summary>
		public File[] GetFileContainedInDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetFileContainedInDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all Files that have an association with the given DeploycabResource.
		/// </summary>
		public File[] GetFileContainedInDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (File[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "FileContainedInDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all Files for the given DeploycabResource.
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearFileContainedInDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearFileContainedInDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all Files for the given DeploycabResource.
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		/// </summary>
		public void ClearFileContainedInDeploycabResourceById(global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The currently contained files are read first so that exactly those Ids can be
			// broken.
			File[] file = this.GetFileContainedInDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
			// When the resource contains no files, no server call is made.
			if ( file != null && file.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInDeploycabResource"), deploycabResourceId, ServiceHelper.BuildGuidsFromResources(file));
			}
		}

		/// <summary>
		/// Removes association for the collection of Files to the given DeploycabResource.
		/// </summary>
		/// <param name="file"></param>
		/// <param name="deploycabResource"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveFileContainedInDeploycabResource(  File[] file, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveFileContainedInDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(file), deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes association for the collection of Files to the given DeploycabResource.
		/// </summary>
		/// <param name="fileIds"></param>
		/// <param name="deploycabResourceId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void RemoveFileContainedInDeploycabResourceById(  global::System.Guid[] fileIds, global::System.Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array skips the server call.
			if ( fileIds != null && fileIds.Length > 0 )
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInDeploycabResource"), deploycabResourceId, fileIds);
			}
		}

		/// <summary>
		/// Sets the given set of Files as the Files of the given DeploycabResource.
		/// </summary>
		/// <param name="deploycabResource"></param>
		/// <param name="file"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetFileContainedInDeploycabResource(DeploycabResource deploycabResource, File file, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetFileContainedInDeploycabResourceById(deploycabResource.Id, file.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the given set of ResourceReferences as the ResourceReferences of the given DeploycabResource.
		/// </summary>
		/// <param name="parentId"></param>
		/// <param name="childId"></param>
		/// <param name="nsName">Namespace Name</param>
		/// <param name="token">Security Token</param>
		/// <param name="useHttps">Use Https</param>
		public void SetFileContainedInDeploycabResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			
			// clear File
			this.ClearFileContainedInDeploycabResourceById(parentId, nsName, token, useHttps);
			
			// set new association 1->n
			proxy.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInDeploycabResource"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#endregion

	}
}
