/*
 * Maps Company and Computer resources and the links between them onto calls to a remote resource
 * model service. Each Company or Computer overload only forwards the object's Id to its ById twin,
 * and each ById method first gets a service proxy from ServiceHelper for the given namespace name,
 * token and HTTPS flag. Links are named by a string that EnumHelper turns into an association
 * GUID. Every Set replaces through Clear and then FormAssociation, while Remove breaks only the
 * ids it is given. SaveComputer creates the resource when it has no id yet, and then sends only
 * the data classes that are new or marked dirty.
 */
using System;
using LBComponent = JalteZa.Components.Default;

namespace LorveTra {
	public partial class ResourceService {

		/// <summary>
		/// Breaks the IsApplicableForCompany link between the company and whatever rule
		/// GetIsApplicableForCompanyById returns for it. The lookup and the break make two separate
		/// service calls.
		/// </summary>
		public void ClearIsApplicableForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule _isApplicable = this.GetIsApplicableForCompanyById(companyId, nsName, token, useHttps);

			// A null lookup result means there is nothing to break, so no service call is made.
			if ( _isApplicable != null ) {
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCompany"),companyId, new Guid[] {_isApplicable.Id});
			}
		}

		/// <summary>
		/// Both company and isApplicable are dereferenced for their Id, so neither may be null.
		/// </summary>
		public void SetIsApplicableForCompany(Company company, InventoryRule isApplicable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsApplicableForCompanyById(company.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Makes childId the company's only IsApplicableForCompany rule. The existing link is
		/// cleared first, and only then is the new one formed.
		/// </summary>
		public void SetIsApplicableForCompanyById(Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps at most one rule linked. Setting rule B while rule A
			// is linked first breaks A, then links B.
			this.ClearIsApplicableForCompanyById(parentId, nsName, token, useHttps);

			_service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCompany"),parentId, new Guid[] {childId});
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetServiceDeskIncidentsForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The parent and child types are resolved by name with Type.GetType. Renaming or moving
		/// Company or ServiceDeskIncident out of the LorveTra namespace changes what these lookups
		/// find. The untyped result is cast to a ServiceDeskIncident array.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(companyId, "ServiceDeskIncidentsForCompany", global::System.Type.GetType("LorveTra.Company"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearServiceDeskIncidentsForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every incident link the company currently has, in one BreakAssociation call. The
		/// ids passed are taken from the incidents that were just fetched.
		/// </summary>
		public void ClearServiceDeskIncidentsForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] _serviceDeskIncidents = this.GetServiceDeskIncidentsForCompanyById(companyId, nsName, token, useHttps);

			// A null or empty incident list skips the service call entirely.
			if ( _serviceDeskIncidents != null && _serviceDeskIncidents.Length > 0 ) {
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCompany"), companyId, ServiceHelper.BuildGuidsFromResources(_serviceDeskIncidents));
			}
		}

		/// <summary>
		/// BuildGuidsFromResources turns the incident objects into the id array that the ById
		/// overload expects.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCompany(ServiceDeskIncident[] serviceDeskIncidents, Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveServiceDeskIncidentsForCompanyById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed incident links and leaves any others on the company in place. A
		/// null or empty id array makes no call.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCompanyById(Guid[] serviceDeskIncidentsIds, Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			if ( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCompany"), companyId, serviceDeskIncidentsIds);

			}
		}		

		public void SetServiceDeskIncidentsForCompany(Company company, ServiceDeskIncident serviceDeskIncidents, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetServiceDeskIncidentsForCompanyById(company.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all existing incident links before linking childId. After this call the company
		/// has exactly one linked incident, even if it had several before. Use Remove to drop
		/// individual links instead.
		/// </summary>
		public void SetServiceDeskIncidentsForCompanyById(Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForCompanyById(parentId, nsName, token, useHttps);

			_service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCompany"),parentId, new Guid[] {childId});
		}

		public InventoryRule GetIsUpgradableForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetIsUpgradableForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The association can return several rules, but only the first one is handed back. Null is
		/// returned when the result array is empty.
		/// </summary>
		public InventoryRule GetIsUpgradableForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
				InventoryRule[] _results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsUpgradableForCompany", global::System.Type.GetType("LorveTra.Company"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// With results [r1, r2], the method returns r1 and r2 is ignored.
				if (_results.Length > 0) {
					return _results[0];
				} else {
					return null;
				}
		}

		public void ClearIsUpgradableForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsUpgradableForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current IsUpgradableForCompany rule and breaks only that one link. Because
		/// the getter yields just the first rule, any further linked rules stay in place.
		/// </summary>
		public void ClearIsUpgradableForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule _isUpgradable = this.GetIsUpgradableForCompanyById(companyId, nsName, token, useHttps);

			if ( _isUpgradable != null ) {
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCompany"),companyId, new Guid[] {_isUpgradable.Id});
			}
		}

		public void SetIsUpgradableForCompany(Company company, InventoryRule isUpgradable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsUpgradableForCompanyById(company.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current link, then links childId, so in the common case only the new rule
		/// remains.
		/// </summary>
		public void SetIsUpgradableForCompanyById(Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForCompanyById(parentId, nsName, token, useHttps);

			_service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCompany"),parentId, new Guid[] {childId});
		}

		public InventoryRule[] GetDefaultPackagePolicyForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackagePolicyForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the IsApplicable and IsUpgradable getters, this returns the whole array of linked
		/// rules rather than just the first one.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(companyId, "DefaultPackagePolicyForCompany", global::System.Type.GetType("LorveTra.Company"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForCompany(Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackagePolicyForCompanyById(company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every DefaultPackagePolicyForCompany link found by the getter, in a single call.
		/// Nothing is sent when the getter returns null or an empty array.
		/// </summary>
		public void ClearDefaultPackagePolicyForCompanyById(Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] _defaultPackagePolicy = this.GetDefaultPackagePolicyForCompanyById(companyId, nsName, token, useHttps);

			if ( _defaultPackagePolicy != null && _defaultPackagePolicy.Length > 0 ) {
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCompany"), companyId, ServiceHelper.BuildGuidsFromResources(_defaultPackagePolicy));
			}
		}

		public void RemoveDefaultPackagePolicyForCompany(InventoryRule[] defaultPackagePolicy, Company company, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveDefaultPackagePolicyForCompanyById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks just the given rule ids for the company. A null or empty array leaves everything
		/// as it was.
		/// </summary>
		public void RemoveDefaultPackagePolicyForCompanyById(Guid[] defaultPackagePolicyIds, Guid companyId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
			{
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCompany"), companyId, defaultPackagePolicyIds);

			}
		}		

		public void SetDefaultPackagePolicyForCompany(Company company, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetDefaultPackagePolicyForCompanyById(company.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all current default package policy links, then links childId alone. The company
		/// ends up with one policy even if several were linked before.
		/// </summary>
		public void SetDefaultPackagePolicyForCompanyById(Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForCompanyById(parentId, nsName, token, useHttps);

			_service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCompany"),parentId, new Guid[] {childId});
		}

		/// <summary>
		/// fetchDataWith selects which Computer data classes ServiceHelper loads along with each
		/// resource found by id.
		/// </summary>
		public Computer[] GetComputerByIds(Guid[] ids, ComputerDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (Computer[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every Computer resource visible through the service, together with the data
		/// classes named in fetchDataWith.
		/// </summary>
		public Computer[] GetAllComputers(ComputerDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (Computer[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.Computer"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Persists a Computer. An empty Id first creates the resource, and its server-assigned
		/// fields are copied onto the caller's object. The method then gathers the data classes
		/// that are set and either new or dirty, saves them in one SaveResource call, and clears
		/// the dirty flags. Data classes that are null are never sent, so a null property leaves
		/// the stored data as it is.
		/// </summary>
		public Guid SaveComputer(Computer computer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			bool _isNew = false;

			// Guid.Empty is the marker for a computer that has never been saved. Any other id is
			// treated as an existing resource.
			if ( computer.Id.Equals(Guid.Empty) ) {
				_isNew = true;
				// CreateResource gets only the name and description. The data classes travel
				// later, in the SaveResource call.
				Computer _canonicalComputer = (Computer)ServiceHelper.CreateResource(computer.Name, computer.Description, global::System.Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
				// The new id is written through SetProtectedInfo into the "_id" slot of the
				// caller's object, so the same object is not treated as new on a later save.
				computer.SetProtectedInfo("_id", _canonicalComputer.Id);
				computer.OwnerNSGUID = _canonicalComputer.OwnerNSGUID;
				computer.CreateDate = _canonicalComputer.CreateDate;
				computer.CreatedBy = _canonicalComputer.CreatedBy;
			}

			// Builds the resource-level data from the computer after any new id has been copied
			// in, so this data and the RemoveDataClassFromResource calls below use that id.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData _data = ServiceHelper.CreateResourceDataFromResource(computer);
			// _classes gathers one DataClassData per data class to send. _rows is a scratch list
			// that every multi-row class reuses.
			global::System.Collections.ArrayList _classes = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList _rows = new global::System.Collections.ArrayList();

			// _dataClass is reassigned for each data class that is sent.
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData _dataClass;

			// Single-row pattern: a null class is skipped. Otherwise it is sent when the computer
			// is new or the class is marked dirty, as one DataClassData holding the object's
			// MyDataRow.
			if ( computer.AccountingInformation != null )
			{
				// For a new computer every non-null class is sent, because dirty flags do not
				// apply before the resource exists.
				if ( _isNew || computer.IsDirty("AccountingInformation") ) {
					global::LorveTra.AccountingInformation _accountingInformation = computer.AccountingInformation;
					_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					_dataClass.DataClassName = "AccountingInformation";
					_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_accountingInformation.MyDataRow};
					_classes.Add(_dataClass);
				}
			}

			// Multi-row pattern: the array's rows are collected into _rows, skipping null entries,
			// and sent as the DataRows of one DataClassData.
			if ( computer.ApplicableWindowsSoftwareUpdate != null )
			{
				if ( _isNew || computer.IsDirty("ApplicableWindowsSoftwareUpdate") ) {
					global::LorveTra.ApplicableWindowsSoftwareUpdate[] _applicableWindowsSoftwareUpdate = computer.ApplicableWindowsSoftwareUpdate;
					_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					_dataClass.DataClassName = "ApplicableWindowsSoftwareUpdate";
					_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ApplicableWindowsSoftwareUpdate");

					// _rows is shared across the multi-row classes, so it must be cleared before
					// each one. Without this, rows from a previous class would be sent again under
					// this class.
					_rows.Clear();
					// Null entries are dropped. An array [u1, null, u2] produces two rows.
					foreach ( global::LorveTra.ApplicableWindowsSoftwareUpdate _currApplicableWindowsSoftwareUpdate in _applicableWindowsSoftwareUpdate ) {
						if ( _currApplicableWindowsSoftwareUpdate != null ) {
							_rows.Add(_currApplicableWindowsSoftwareUpdate.MyDataRow);
						}
					}
	
					// Only a zero-length array takes this branch. It removes the data class from
					// the stored resource at once, before SaveResource runs. An array that holds
					// only nulls takes the else branch and sends an empty row array.
					if ( _applicableWindowsSoftwareUpdate.Length == 0 ) {
						_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
					} else {
						// ToArray copies _rows into a new typed array, so clearing _rows for a
						// later class does not change these rows.
						_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}

					// The class is added on both branches. In the removal case DataRows is left
					// unassigned.
					_classes.Add(_dataClass);
				}
			}

				// Barcode follows the single-row pattern: it is sent when it is not null and the
				// computer is new or its flag is dirty.
				if ( computer.Barcode != null )
				{
					if ( _isNew || computer.IsDirty("Barcode") ) {
						global::LorveTra.Barcode _barcode = computer.Barcode;
						_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
						_dataClass.DataClassName = "Barcode";
						_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
						_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_barcode.MyDataRow};
						_classes.Add(_dataClass);
					}
				}

					// Comment uses the same single-row pattern, keyed on the "Comment" dirty flag.
					if ( computer.Comment != null )
					{
						if ( _isNew || computer.IsDirty("Comment") ) {
							global::LorveTra.Comment _comment = computer.Comment;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "Comment";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_comment.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// CostCenterOwnership follows the multi-row pattern. An empty array removes
					// the data class from the stored resource.
					if ( computer.CostCenterOwnership != null )
					{
						if ( _isNew || computer.IsDirty("CostCenterOwnership") ) {
							global::LorveTra.CostCenterOwnership[] _costCenterOwnership = computer.CostCenterOwnership;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "CostCenterOwnership";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

							_rows.Clear();
							foreach ( global::LorveTra.CostCenterOwnership _currCostCenterOwnership in _costCenterOwnership ) {
								if ( _currCostCenterOwnership != null ) {
									_rows.Add(_currCostCenterOwnership.MyDataRow);
								}
							}
	
							if ( _costCenterOwnership.Length == 0 ) {
								_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
							} else {
								_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
							}

							_classes.Add(_dataClass);
						}
					}

					// CostItems follows the same multi-row pattern, reusing the cleared _rows
					// list.
					if ( computer.CostItems != null )
					{
						if ( _isNew || computer.IsDirty("CostItems") ) {
							global::LorveTra.CostItems[] _costItems = computer.CostItems;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "CostItems";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

							_rows.Clear();
							foreach ( global::LorveTra.CostItems _currCostItems in _costItems ) {
								if ( _currCostItems != null ) {
									_rows.Add(_currCostItems.MyDataRow);
								}
							}
	
							if ( _costItems.Length == 0 ) {
								_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
							} else {
								_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
							}

							_classes.Add(_dataClass);
						}
					}

					// Identity is a single row, sent under the same new-or-dirty rule.
					if ( computer.Identity != null )
					{
						if ( _isNew || computer.IsDirty("Identity") ) {
							global::LorveTra.Identity _identity = computer.Identity;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "Identity";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_identity.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// InstalledWindowsSoftwareUpdate is multi-row. An empty array triggers
					// RemoveDataClassFromResource before the save.
					if ( computer.InstalledWindowsSoftwareUpdate != null )
					{
						if ( _isNew || computer.IsDirty("InstalledWindowsSoftwareUpdate") ) {
							global::LorveTra.InstalledWindowsSoftwareUpdate[] _installedWindowsSoftwareUpdate = computer.InstalledWindowsSoftwareUpdate;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "InstalledWindowsSoftwareUpdate";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InstalledWindowsSoftwareUpdate");

							_rows.Clear();
							foreach ( global::LorveTra.InstalledWindowsSoftwareUpdate _currInstalledWindowsSoftwareUpdate in _installedWindowsSoftwareUpdate ) {
								if ( _currInstalledWindowsSoftwareUpdate != null ) {
									_rows.Add(_currInstalledWindowsSoftwareUpdate.MyDataRow);
								}
							}
	
							if ( _installedWindowsSoftwareUpdate.Length == 0 ) {
								_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
							} else {
								_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
							}

							_classes.Add(_dataClass);
						}
					}

					// Manufacturer is a single row, keyed on its own dirty flag.
					if ( computer.Manufacturer != null )
					{
						if ( _isNew || computer.IsDirty("Manufacturer") ) {
							global::LorveTra.Manufacturer _manufacturer = computer.Manufacturer;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "Manufacturer";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_manufacturer.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// NetworkResourceDetails is a single row under the same new-or-dirty rule.
					if ( computer.NetworkResourceDetails != null )
					{
						if ( _isNew || computer.IsDirty("NetworkResourceDetails") ) {
							global::LorveTra.NetworkResourceDetails _networkResourceDetails = computer.NetworkResourceDetails;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "NetworkResourceDetails";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_networkResourceDetails.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// OwnershipDetails is multi-row, with null entries dropped and the empty-array
					// removal as above.
					if ( computer.OwnershipDetails != null )
					{
						if ( _isNew || computer.IsDirty("OwnershipDetails") ) {
							global::LorveTra.OwnershipDetails[] _ownershipDetails = computer.OwnershipDetails;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "OwnershipDetails";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

							_rows.Clear();
							foreach ( global::LorveTra.OwnershipDetails _currOwnershipDetails in _ownershipDetails ) {
								if ( _currOwnershipDetails != null ) {
									_rows.Add(_currOwnershipDetails.MyDataRow);
								}
							}
	
							if ( _ownershipDetails.Length == 0 ) {
								_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
							} else {
								_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
							}

							_classes.Add(_dataClass);
						}
					}

					// PMHierarchyInstalledCulture is multi-row and follows the same steps.
					if ( computer.PMHierarchyInstalledCulture != null )
					{
						if ( _isNew || computer.IsDirty("PMHierarchyInstalledCulture") ) {
							global::LorveTra.PMHierarchyInstalledCulture[] _pMHierarchyInstalledCulture = computer.PMHierarchyInstalledCulture;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "PMHierarchyInstalledCulture";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PMHierarchyInstalledCulture");

							_rows.Clear();
							foreach ( global::LorveTra.PMHierarchyInstalledCulture _currPMHierarchyInstalledCulture in _pMHierarchyInstalledCulture ) {
								if ( _currPMHierarchyInstalledCulture != null ) {
									_rows.Add(_currPMHierarchyInstalledCulture.MyDataRow);
								}
							}
	
							if ( _pMHierarchyInstalledCulture.Length == 0 ) {
								_service.RemoveDataClassFromResource(computer.Id, _dataClass.DataClassGUID);						
							} else {
								_dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])_rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
							}

							_classes.Add(_dataClass);
						}
					}

					// PowerConsumption is a single row, keyed on the "PowerConsumption" flag.
					if ( computer.PowerConsumption != null )
					{
						if ( _isNew || computer.IsDirty("PowerConsumption") ) {
							global::LorveTra.PowerConsumption _powerConsumption = computer.PowerConsumption;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "PowerConsumption";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_powerConsumption.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// RackUnits is a single row under the same rule.
					if ( computer.RackUnits != null )
					{
						if ( _isNew || computer.IsDirty("RackUnits") ) {
							global::LorveTra.RackUnits _rackUnits = computer.RackUnits;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "RackUnits";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_rackUnits.MyDataRow};
							_classes.Add(_dataClass);
						}
					}

					// SerialNumber is a single row and the last data class gathered.
					if ( computer.SerialNumber != null )
					{
						if ( _isNew || computer.IsDirty("SerialNumber") ) {
							global::LorveTra.SerialNumber _serialNumber = computer.SerialNumber;
							_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
							_dataClass.DataClassName = "SerialNumber";
							_dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
							_dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {_serialNumber.MyDataRow};
							_classes.Add(_dataClass);
						}
					}


			// The typed array follows the order in which the classes were checked above. If
			// nothing was new or dirty, the array is empty.
			_data.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])_classes.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// A failed save is rethrown as a general Exception naming the resource type and id,
			// with the service error kept as the inner exception.
			try {
				_service.SaveResource(_data);
			} catch ( Exception e ) {
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Computer", computer.Id), e);
			}
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set, and a retry sends the same classes again.
			computer.ClearDirtyAttributes();
			if ( _isNew ) {
				_isNew = true;
				_dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
			}
			// Returns the ResourceGUID carried by the data that CreateResourceDataFromResource
			// built from the computer.
			return _data.ResourceGUID;
		}

		public void DeleteComputer(Computer computer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.DeleteComputerById(computer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the computer by id through a single DeleteResource call.
		/// </summary>
		public void DeleteComputerById(Guid computerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			_service.DeleteResource(computerId);
		}		

		public User GetUserOwnersForComputer(Computer computer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetUserOwnersForComputerById(computer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the first user linked through UserOwnersForComputer is returned, or null when there
		/// are none.
		/// </summary>
		public User GetUserOwnersForComputerById(Guid computerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
				User[] _results = (User[])ServiceHelper.GetAssociatedResourcesForParent(computerId, "UserOwnersForComputer", global::System.Type.GetType("LorveTra.Computer"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps);
				if (_results.Length > 0) {
					return _results[0];
				} else {
					return null;
				}
		}

		public void ClearUserOwnersForComputer(Computer computer, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearUserOwnersForComputerById(computer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the owner returned by the getter. When that getter returns null, no
		/// call is made.
		/// </summary>
		public void ClearUserOwnersForComputerById(Guid computerId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
			User _userOwners = this.GetUserOwnersForComputerById(computerId, nsName, token, useHttps);

			if ( _userOwners != null ) {
				_service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForComputer"),computerId, new Guid[] {_userOwners.Id});
			}
		}

		/// <summary>
		/// Both computer and userOwners are dereferenced for their Id before the ById overload is
		/// called.
		/// </summary>
		public void SetUserOwnersForComputer(Computer computer, User userOwners, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetUserOwnersForComputerById(computer.Id, userOwners.Id, nsName, token, useHttps);
		}

	}
}
