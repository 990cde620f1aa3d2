/*
 * Gives callers typed operations over Account resources held by a remote resource model service:
 * fetch by id or by type, save with creation of new records, delete, and a fixed set of named
 * associations from an account to service desk changes, problems and incidents, inventory rules
 * and credentials, plus a fetch of accounting codes by id. Every method takes the same trailing
 * namespace name, proxy security token and HTTPS flag, and they reach ServiceHelper, which either
 * hands back a ResourceModelService or makes the remote call itself. Association methods come in
 * pairs: the form taking resource objects only unwraps their Id values and forwards to the ById
 * form, where the work happens. Each Set first clears what the relation currently links and then
 * forms one association, so the relation is emptied before the single new child is linked.
 * Relations whose getter returns one InventoryRule take the first associated resource, or null
 * when none is returned.
 */
namespace LorveTra
{
    using LorveTra;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;

    /// <summary><para>Methods that are exposed through this client proxy can be used to operate on all resources of this domain.</para></summary>
    public partial class ResourceService
    {
        
        /// <summary>
        /// Fetches the accounts with the given ids, loading the data classes listed in
        /// fetchDataWith; ServiceHelper does the lookup by the type LorveTra.Account, and the
        /// result is cast to Account[], so the helper must return an Account array or the cast
        /// throws InvalidCastException.
        /// </summary>
        public Account[] GetAccountByIds(Guid[] ids, AccountDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((Account[])(ServiceHelper.GetResourcesById(ids, ((AccountDataClasses[])(fetchDataWith)), typeof(LorveTra.Account), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        /// <summary>
        /// Asks ServiceHelper for all resources of type LorveTra.Account, with the data classes
        /// named in fetchDataWith, and casts the result to Account[] the same way the id lookup
        /// does, but with no id filter.
        /// </summary>
        public Account[] GetAllAccounts(AccountDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((Account[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.Account), ((AccountDataClasses[])(fetchDataWith)), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        /// <summary>
        /// Writes an account to the service and returns its resource GUID. An Id of Guid.Empty
        /// marks a new account: the method first creates a bare resource from the name and
        /// description, copies the created resource's id, owner namespace, creation date and
        /// creator onto the passed object, and then saves the full data. The caller's Account
        /// object is changed in place, both by that copy and by the clearing of its dirty flags
        /// after a successful save.
        /// </summary>
        public Guid SaveAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched up front but used only for the SaveResource call below;
            // CreateResource goes through ServiceHelper with the same namespace, token and HTTPS
            // flag.
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // _isNew records whether this call created the resource, so that the data class step
            // below sends AccountDetails even when that attribute is not marked dirty.
            bool _isNew = false;
            // Guid.Empty is the only test for an unsaved account; any other Id, even one the
            // server does not know, skips creation and goes straight to SaveResource.
            if (account.Id.Equals(Guid.Empty))
            {
                _isNew = true;
                // The create call carries only the name, description and type; every other field
                // of the account is sent by the SaveResource call that follows.
                LorveTra.Account _account7 = ((LorveTra.Account)(ServiceHelper.CreateResource(account.Name, account.Description, typeof(LorveTra.Account), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
                // The new id is written through SetProtectedInfo under the key "_id", and the
                // owner namespace, creation date and creator are copied from the created resource,
                // so the object matches the server record before its data is packed.
                account.SetProtectedInfo("_id", _account7.Id);
                account.OwnerNSGUID = _account7.OwnerNSGUID;
                account.CreateDate = _account7.CreateDate;
                account.CreatedBy = _account7.CreatedBy;
            }
            // Packing happens after the create step so the ResourceData carries the id and
            // creation fields just copied in; the GUID returned at the end is read from this
            // object.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(account);
            // Collects the DataClassData entries to send in an ArrayList, which is turned into a
            // typed array once every class has been added.
            ArrayList dataClasses = new ArrayList();
            ArrayList dataClassLinks = new ArrayList();
            DataClassData dataClass;
            // AccountDetails is sent only when it is present and either the record is new or its
            // AccountDetails attribute is dirty. For example, an existing account whose details
            // were not edited sends no data classes, while a new account sends its details even
            // when nothing flagged them dirty.
            if ((account.AccountDetails != null))
            {
                if ((_isNew || account.IsDirty("AccountDetails")))
                {
                    AccountDetails _accountDetails = account.AccountDetails;
                    // Each data class is named both by its string name and by the GUID that
                    // EnumHelper maps that name to; its rows are just the one MyDataRow of the
                    // details object.
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "AccountDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountDetails");
                    dataClass.DataRows = new DataClassRowData[] {
                            _accountDetails.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            // ClassData is assigned an array in every case; when AccountDetails was skipped the
            // array is empty, not null.
            data.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
            // Any failure from SaveResource is wrapped in a new Exception naming the resource type
            // and the account's Id, with the original kept as InnerException, so callers must look
            // there for the service's own error.
            try
            {
                service.SaveResource(data);
            }
            catch (Exception _e)
            {
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Account", account.Id), _e);
            }
            // Dirty flags are cleared only after SaveResource returns; when it throws they stay
            // set, so a retry with the same object sends the changed AccountDetails again. For a
            // new account the create step has already run by then, and this method does not remove
            // that resource on failure.
            account.ClearDirtyAttributes();
            if (_isNew)
            {
                _isNew = true;
                dataClass = new DataClassData();
            }
            // Returns the GUID held in the packed ResourceData rather than re-reading it from the
            // account.
            return data.ResourceGUID;
        }
        
        /// <summary>
        /// Deleting by object needs only its Id; a null account throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void DeleteAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        /// <summary>
        /// Deletes the resource with this id in one service call; no association is cleared here
        /// first, and nothing checks that the id belongs to an Account.
        /// </summary>
        public void DeleteAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.DeleteResource(accountId);
        }

        /// <summary>
        /// Start of the ServiceDeskChangesAffectingResourceForAccount relation: get, clear, remove
        /// and set operations on the service desk changes linked to an account, each object form
        /// forwarding the account's Id to its ById form.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name is passed to ServiceHelper with the parent type Account and the
            // child type ServiceDeskChange; the clear, remove and set methods turn the same string
            // into a GUID through EnumHelper, so all of them must use the identical name.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "ServiceDeskChangesAffectingResourceForAccount", typeof(LorveTra.Account), typeof(LorveTra.ServiceDeskChange), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        /// <summary>
        /// Clears the relation by reading the linked changes first and then breaking all of them in
        /// one BreakAssociation call, so each clear costs a fetch before the write.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.ServiceDeskChange[] _ServiceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Nothing is sent when the fetch yields null or no changes, so clearing an account
            // without links makes no BreakAssociation call.
            if (((_ServiceDeskChangesAffectingResource != null) 
                        && (_ServiceDeskChangesAffectingResource.Length > 0)))
            {
                // BuildGuidsFromResources turns the fetched resources into the array of child ids
                // that BreakAssociation takes.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccount"), accountId, ServiceHelper.BuildGuidsFromResources(_ServiceDeskChangesAffectingResource));
            }
        }
        
        /// <summary>
        /// Removes only the given changes from the account, converting them to ids first; any other
        /// linked change stays linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForAccount(ServiceDeskChange[] serviceDeskChangesAffectingResource, Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForAccountById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForAccountById(Guid[] serviceDeskChangesAffectingResourceIds, Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // A null or empty id array returns without calling the service, so removing nothing
            // does nothing.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccount"), accountId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Although the relation holds many changes, Set links exactly one; both ids are read from
        /// the objects, so neither argument may be null.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForAccount(Account account, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForAccountById(account.Id, serviceDeskChangesAffectingResource.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetServiceDeskChangesAffectingResourceForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Clearing must come before FormAssociation: the clear reads the current links and
            // breaks them all, so running it afterwards would also break the child just linked.
            // Example: an account linked to changes A and B and then set to C has A and B broken
            // and C linked.
            ClearServiceDeskChangesAffectingResourceForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The ServiceDeskProblemsForAccount relation follows the same get, clear, remove and set
        /// pattern as the change relation, with ServiceDeskProblem as the child type.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "ServiceDeskProblemsForAccount", typeof(LorveTra.Account), typeof(LorveTra.ServiceDeskProblem), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        public void ClearServiceDeskProblemsForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearServiceDeskProblemsForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.ServiceDeskProblem[] _ServiceDeskProblems = GetServiceDeskProblemsForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // An account with no linked problems skips the BreakAssociation call entirely.
            if (((_ServiceDeskProblems != null) 
                        && (_ServiceDeskProblems.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccount"), accountId, ServiceHelper.BuildGuidsFromResources(_ServiceDeskProblems));
            }
        }
        
        public void RemoveServiceDeskProblemsForAccount(ServiceDeskProblem[] serviceDeskProblems, Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForAccountById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void RemoveServiceDeskProblemsForAccountById(Guid[] serviceDeskProblemsIds, Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // A null or empty list of problem ids makes no service call.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccount"), accountId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForAccount(Account account, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForAccountById(account.Id, serviceDeskProblems.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetServiceDeskProblemsForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Set clears every linked problem before linking childId, for the same ordering reason
            // as in the change relation; the relation is then left with the one new problem.
            ClearServiceDeskProblemsForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The IsInstalledForAccount relation is read as a single InventoryRule: the getter keeps
        /// only the first associated rule, and no Remove form exists because Clear and Set act on
        /// that one rule.
        /// </summary>
        public InventoryRule GetIsInstalledForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public InventoryRule GetIsInstalledForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            LorveTra.InventoryRule[] rtnObjs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "IsInstalledForAccount", typeof(LorveTra.Account), typeof(LorveTra.InventoryRule), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
            // Only the first element is returned; if the helper returns rules R1 and R2 in that
            // order, the result is R1. An empty array gives null.
            if ((rtnObjs.Length > 0))
            {
                return rtnObjs[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearIsInstalledForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.InventoryRule _IsInstalled = GetIsInstalledForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // A null result from the getter means no rule is linked, so no BreakAssociation is
            // sent; otherwise the one returned rule is unlinked by its Id.
            if ((_IsInstalled != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccount"), accountId, new Guid[] {
                            _IsInstalled.Id});
            }
        }
        
        public void SetIsInstalledForAccount(Account account, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForAccountById(account.Id, isInstalled.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetIsInstalledForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Set clears the current rule before linking the new one, so the relation moves from
            // the old rule to childId rather than holding both.
            ClearIsInstalledForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The IsApplicableForAccount relation uses the same single-rule pattern as
        /// IsInstalledForAccount, with InventoryRule as the child type.
        /// </summary>
        public InventoryRule GetIsApplicableForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public InventoryRule GetIsApplicableForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            LorveTra.InventoryRule[] rtnObjs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "IsApplicableForAccount", typeof(LorveTra.Account), typeof(LorveTra.InventoryRule), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
            // Takes the first of the associated rules, or null when the array is empty.
            if ((rtnObjs.Length > 0))
            {
                return rtnObjs[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearIsApplicableForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.InventoryRule _IsApplicable = GetIsApplicableForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Null from the getter means no rule is linked, so the service is not called.
            if ((_IsApplicable != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccount"), accountId, new Guid[] {
                            _IsApplicable.Id});
            }
        }
        
        public void SetIsApplicableForAccount(Account account, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForAccountById(account.Id, isApplicable.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetIsApplicableForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Clearing first means the relation leaves the old rule before childId is linked.
            ClearIsApplicableForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The ServiceDeskIncidentsForAccount relation is many-valued, with get, clear, remove and
        /// set operations over ServiceDeskIncident children.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "ServiceDeskIncidentsForAccount", typeof(LorveTra.Account), typeof(LorveTra.ServiceDeskIncident), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        public void ClearServiceDeskIncidentsForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.ServiceDeskIncident[] _ServiceDeskIncidents = GetServiceDeskIncidentsForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Clearing reads the linked incidents first; when there are none, no BreakAssociation
            // call is made.
            if (((_ServiceDeskIncidents != null) 
                        && (_ServiceDeskIncidents.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccount"), accountId, ServiceHelper.BuildGuidsFromResources(_ServiceDeskIncidents));
            }
        }
        
        public void RemoveServiceDeskIncidentsForAccount(ServiceDeskIncident[] serviceDeskIncidents, Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForAccountById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void RemoveServiceDeskIncidentsForAccountById(Guid[] serviceDeskIncidentsIds, Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Removing a null or empty set of incident ids is a no-op without a service call.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccount"), accountId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForAccount(Account account, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForAccountById(account.Id, serviceDeskIncidents.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetServiceDeskIncidentsForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Set breaks every linked incident before linking the single childId, so after it the
            // relation is left with one incident.
            ClearServiceDeskIncidentsForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The IsUpgradableForAccount relation is read as a single InventoryRule, in the same way
        /// as IsInstalledForAccount and IsApplicableForAccount.
        /// </summary>
        public InventoryRule GetIsUpgradableForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public InventoryRule GetIsUpgradableForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            LorveTra.InventoryRule[] rtnObjs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "IsUpgradableForAccount", typeof(LorveTra.Account), typeof(LorveTra.InventoryRule), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
            // An empty result returns null; otherwise only the first associated rule is returned.
            if ((rtnObjs.Length > 0))
            {
                return rtnObjs[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearIsUpgradableForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.InventoryRule _IsUpgradable = GetIsUpgradableForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // When the getter returns null there is nothing to unlink and the service is not
            // called.
            if ((_IsUpgradable != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForAccount"), accountId, new Guid[] {
                            _IsUpgradable.Id});
            }
        }
        
        public void SetIsUpgradableForAccount(Account account, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForAccountById(account.Id, isUpgradable.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetIsUpgradableForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // The old rule is cleared before childId is linked, so the relation moves to the new
            // rule.
            ClearIsUpgradableForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Though it holds InventoryRule children like the single-rule relations,
        /// DefaultPackagePolicyForAccount is handled as many-valued: the getter returns the whole
        /// array and a Remove form exists.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "DefaultPackagePolicyForAccount", typeof(LorveTra.Account), typeof(LorveTra.InventoryRule), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        public void ClearDefaultPackagePolicyForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.InventoryRule[] _DefaultPackagePolicy = GetDefaultPackagePolicyForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // When the account has no default package policy rules, the clear step sends nothing.
            if (((_DefaultPackagePolicy != null) 
                        && (_DefaultPackagePolicy.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccount"), accountId, ServiceHelper.BuildGuidsFromResources(_DefaultPackagePolicy));
            }
        }
        
        public void RemoveDefaultPackagePolicyForAccount(InventoryRule[] defaultPackagePolicy, Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForAccountById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void RemoveDefaultPackagePolicyForAccountById(Guid[] defaultPackagePolicyIds, Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // A null or empty array of rule ids returns without a service call.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccount"), accountId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForAccount(Account account, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForAccountById(account.Id, defaultPackagePolicy.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetDefaultPackagePolicyForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Set clears every earlier default package policy rule first, so only childId is
            // linked through this call.
            ClearDefaultPackagePolicyForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccount"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The CredentialForAccount relation links Credential resources to an account and is
        /// many-valued like the service desk relations.
        /// </summary>
        public Credential[] GetCredentialForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCredentialForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public Credential[] GetCredentialForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((Credential[])(ServiceHelper.GetAssociatedResourcesForParent(accountId, "CredentialForAccount", typeof(LorveTra.Account), typeof(LorveTra.Credential), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
        
        public void ClearCredentialForAccount(Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCredentialForAccountById(account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void ClearCredentialForAccountById(Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            LorveTra.Credential[] _Credential = GetCredentialForAccountById(accountId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // No credentials linked means no BreakAssociation call; otherwise all of them are
            // unlinked in one call.
            if (((_Credential != null) 
                        && (_Credential.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CredentialForAccount"), accountId, ServiceHelper.BuildGuidsFromResources(_Credential));
            }
        }
        
        public void RemoveCredentialForAccount(Credential[] credential, Account account, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveCredentialForAccountById(ServiceHelper.BuildGuidsFromResources(credential), account.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void RemoveCredentialForAccountById(Guid[] credentialIds, Guid accountId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // A null or empty credential id array makes no service call.
            if (((credentialIds != null) 
                        && (credentialIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CredentialForAccount"), accountId, credentialIds);
            }
        }
        
        public void SetCredentialForAccount(Account account, Credential credential, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCredentialForAccountById(account.Id, credential.Id, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
        }
        
        public void SetCredentialForAccountById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            // Set clears every linked credential before linking childId, so after it the relation
            // is left with the one new credential.
            ClearCredentialForAccountById(parentId, ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)));
            service.FormAssociation(EnumHelper.GetGuidForEnum("CredentialForAccount"), parentId, new Guid[] {
                        childId});
        }
        /// <summary>
        /// Fetches accounting codes by id through the same ServiceHelper path as GetAccountByIds,
        /// with the result cast to AccountingCode[], so the helper must return an array of that
        /// type.
        /// </summary>
        public AccountingCode[] GetAccountingCodeByIds(Guid[] ids, AccountingCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((AccountingCode[])(ServiceHelper.GetResourcesById(ids, ((AccountingCodeDataClasses[])(fetchDataWith)), typeof(LorveTra.AccountingCode), ((string)(nsName)), ((ProxySecurityToken)(token)), ((bool)(useHttps)))));
        }
    }
}
