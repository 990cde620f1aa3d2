/*
 * Three workflow components call ResourceService for purchase orders: one fetches by a list of
 * Guid ids, one fetches all, and one saves a single order. Each one keeps designer settings for
 * the notification server address, the HTTPS flag and the name of the security-token variable, and
 * their getters fill in global-variable defaults when these are left blank. At run time Run
 * resolves each setting against the workflow data, calls the service, and stores the return value
 * in the variable named by ResultVariableName. It then applies the MethodCanReturnNull rule.
 * WriteToStream and ReadFromStream persist the fields under shared key names, and GetAddedData
 * declares the result variable and its type.
 */
namespace Brareza.ResourceComponents {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.ComponentModel;
    using System.Drawing.Design;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;

    /// <summary>
    /// Fetches purchase orders for a set of Guid ids. The "Notification Server" name in the page
    /// order is the join that merges the NS Config and Authentication categories used by the
    /// connection properties below.
    /// </summary>
    [Serializable()]
    [PropertyPageJoin("Notification Server", new string[] {
                "NS Config",
                "Authentication"})]
    [PropertyPageOrder(new string[] {
                "Input",
                "Output",
                "Notification Server",
                "Settings"})]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {
                "headers",
                "Input",
                "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [ComponentCategory("Brareza.Asset.PO")]
    public class GetPurchaseOrderByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        // Property exposed to workflowdesigner 
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // The getter repairs and defaults the value on each read. A null field is replaced by a
        // new string-typed holder, and an unfilled holder gets the [Global].NotificationServer
        // variable added. Run reads through this property, so the default applies at run time
        // unless the designer supplied a value.
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            get {
                // Covers a null assigned through the setter or loaded by ReadFromStream.
                if (notificationServerName == null) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Adding the variable changes the stored holder itself, so once the getter has
                // run, the next WriteToStream saves the default.
                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }

        // Holds the name of a workflow variable, not the token itself. Run looks this name up in
        // the data to fetch the ProxySecurityToken.
        string _securityToken;

        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by [Global].NSAuthenticationToken and kept in
                // the field, so later reads and WriteToStream see the default name.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // The setters for SecurityToken, ids, fetchDataWith and ResultVariableName call
                // IsValid(true) after assigning. NotificationServerName, UseHTTPS and
                // MethodCanReturnNull do not.
                IsValid(true);
            }
        }

        // Property exposed to workflowdesigner
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS {
            // This getter works like NotificationServerName, with a bool holder and
            // [Global].NSUsesHTTPS as the default variable. Run unboxes the resolved value to
            // bool, so it has to resolve to an actual bool.
            get {
                if (useHttps == null) {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }

        // The designer builds an array of Guid values here; Run casts the resolved value to
        // Guid[].
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(global::System.Guid));
        // Run resolves this against the data and passes the result unchanged as the first argument
        // of GetPurchaseOrderByIds. If GetValue yields null, the cast keeps it null and the
        // service receives a null array.
        [ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        [global::JalteZa.Core.VariableType(typeof(global::System.Guid), true, false)]
        public ArrayBuilderDataType ids {
            get {
                return this._ids;
            }
            set {
                this._ids = value;
                IsValid(true);
            }
        }

        // Property exposed to workflowdesigner 
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.PurchaseOrderDataClasses));
        // Resolved in Run to a PurchaseOrderDataClasses array and passed through as the second
        // service argument, with no checks on length or content.
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.PurchaseOrderDataClasses), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType fetchDataWith {
            get {
                return this._fetchDataWith;
            }
            set {
                this._fetchDataWith = value;
                IsValid(true);
            }
        }

        // Defaults to false, so a new component treats a null service result as an error in Run.
        private bool _canReturnNull = false;
        // Property exposed to workflowdesigner 
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        // Default name of the data variable that Run writes the service result into. GetAddedData
        // declares the variable under this name.
        private string _resultName = "GetPurchaseOrderByIds_Result"; // Store the Results Var name

        // Property exposed to workflowdesigner 
       [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [VariableType(typeof(ElroLia.PurchaseOrder), true, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // No reasons are added to the new list, so the returned array holds only what an empty
        // InvalidReasonsList reports. The non-empty rule for ResultVariableName appears only as
        // its attribute.
        protected override InvalidReason[] RunValidation() {     
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        // Writes the fields, not the properties, so the getter defaults are saved only after a
        // getter has run. Each key must match the one ReadFromStream looks up; for example,
        // useHttps is stored under _NSuseHTTPS, not under its field name.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }

        // Reads base state first, as WriteToStream writes it first. Only the token and HTTPS keys
        // are optional. The remaining keys are read without a presence check.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try
            {
                // Any exception from this read is swallowed, and _securityToken keeps its current
                // value. On a new instance that value is null, which the SecurityToken getter then
                // replaces with the global default name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //do nothing
            }
            // If _NSuseHTTPS is missing, the holder from the field initializer stays in place, and
            // the UseHTTPS getter later defaults it.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // GetValue returns an object here, so the explicit cast throws if the stored value is
            // of another type.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._ids = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_ids", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._fetchDataWith = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        // Every setting is resolved against the data before GetPurchaseOrderByIds is called, so a
        // bad cast or a failed unboxing stops the run before the service call. Any exception goes
        // through the catch at the end, which logs it at debug level and rethrows it.
        public override void Run(IData data) {
            try {
                // The cast throws if the resolved value is not a Guid array; null passes through.
                global::System.Guid[] idsLocal = ((global::System.Guid[])(this.ids.GetValue(data)));
                global::ElroLia.PurchaseOrderDataClasses[] fetchDataWithLocal = ((global::ElroLia.PurchaseOrderDataClasses[])(this.fetchDataWith.GetValue(data)));
                // The "as" conversion yields null instead of throwing when the resolved value is
                // not a string.
                String TNotificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing throws if the resolved value is null or not a bool.
                bool TUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Indexes the data with the SecurityToken property, not the field, so the
                // [Global].NSAuthenticationToken default applies. The hard cast throws if that
                // variable holds another type.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityTokenLocal = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A new service instance is created for each run, so calls share no service
                // object.
                global::ElroLia.ResourceService SIMInvokeLocalObject = new global::ElroLia.ResourceService();
                string ResultVariableLocal = this.ResultVariableName;
                // The result is stored before the null checks. When a null result is then
                // rejected, the variable has already been set to null.
                data[ResultVariableLocal] = SIMInvokeLocalObject.GetPurchaseOrderByIds(idsLocal, fetchDataWithLocal, TNotificationServerName, SecurityTokenLocal, TUseHTTPS);
                // A null result is accepted only when MethodCanReturnNull is set; the method then
                // ends without error.
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == true)) {
                    return;
                }
                // Here the result is null and nulls are not allowed. The exception is logged as an
                // error only when IsErrorEnabled, and then passes to the catch below.
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == false)) {
                    Exception ex = new Exception("Null return is not allowed");
                    if(this.IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex) {
                // Logs every exception message at debug level, including the null-return one. The
                // bare throw rethrows the original exception with its stack trace intact.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        // Declares one added variable, named by ResultVariableName and typed PurchaseOrder[]. The
        // trailing true argument is passed only when MethodCanReturnNull is set, so renaming the
        // result or toggling the flag changes the declared definition.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            if (this.MethodCanReturnNull) {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(global::ElroLia.PurchaseOrder[]), true, true));
            }
            else {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(global::ElroLia.PurchaseOrder[]), true));
            }
            return dataDefinitionList.ToArray();
        }
    } // End Get call on WSComponent
    
    /// <summary>
    /// Uses the same settings, persistence and run flow as GetPurchaseOrderByIdsComponent without
    /// the ids input. The service call takes only fetchDataWith and the connection settings. The
    /// extra attribute supplies a message about timeouts on very large requests for when the
    /// component is first created.
    /// </summary>
    [Serializable()]
    [PropertyPageJoin("Notification Server", new string[] {
                "NS Config",
                "Authentication"})]
    [ComponentCategory("Brareza.Asset.PO")]
    [PropertyPageOrder(new string[] {
                "Input",
                "Output",
                "Notification Server",
                "Settings"})]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {
                "headers",
                "Input",
                "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    public class GetAllPurchaseOrdersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        // Property exposed to workflowdesigner 
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // Same repair-and-default getter as the ids component: null is replaced, and an unfilled
        // holder gets [Global].NotificationServer added.
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }

        // Holds the name of the variable that Run looks up for the ProxySecurityToken. The getter
        // replaces null or empty with [Global].NSAuthenticationToken.
        string _securityToken;

        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        // Property exposed to workflowdesigner
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Run unboxes this to bool, so it has to resolve to an actual bool. When unfilled, the
        // getter adds [Global].NSUsesHTTPS.
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null) {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }

        // Property exposed to workflowdesigner 
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.PurchaseOrderDataClasses));
        // This array of PurchaseOrderDataClasses is the only input besides the connection
        // settings.
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(ElroLia.PurchaseOrderDataClasses), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType fetchDataWith {
            get {
                return this._fetchDataWith;
            }
            set {
                this._fetchDataWith = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        // Property exposed to workflowdesigner 
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        // Default result variable name; GetAddedData declares the variable under this name as
        // PurchaseOrder[].
        private string _resultName = "GetAllPurchaseOrders_Result"; // Store the Results Var name

        // Property exposed to workflowdesigner 
       [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [VariableType(typeof(ElroLia.PurchaseOrder), true, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // No reasons are added, so the array reflects only an empty InvalidReasonsList.
        protected override InvalidReason[] RunValidation() {     
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        // Writes the same keys as the ids component except _ids. ReadFromStream reads back exactly
        // these, and any _ids key in the stream is ignored.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }

        // The security token read is guarded by try/catch and the HTTPS key by ContainsValue.
        // Every other key is read directly and has to be present in the form ReadFromStream
        // expects.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //do nothing
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        // Resolves the settings, calls GetAllPurchaseOrders and applies the null rule. The catch
        // logs any failure at debug level and rethrows it.
        public override void Run(IData data) {
            try {
                // A null resolved value stays null through the cast and reaches the service as a
                // null array.
                global::ElroLia.PurchaseOrderDataClasses[] fetchDataWithLocal = ((global::ElroLia.PurchaseOrderDataClasses[])(this.fetchDataWith.GetValue(data)));
                String TNotificationServerName = this.NotificationServerName.GetValue(data) as String;
                bool TUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looks up the variable named by SecurityToken. The cast throws if that variable
                // holds a non-token value.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityTokenLocal = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                global::ElroLia.ResourceService SIMInvokeLocalObject = new global::ElroLia.ResourceService();
                string ResultVariableLocal = this.ResultVariableName;
                // Stored before the null checks, so the variable is written even when the null
                // result is then rejected.
                data[ResultVariableLocal] = SIMInvokeLocalObject.GetAllPurchaseOrders(fetchDataWithLocal, TNotificationServerName, SecurityTokenLocal, TUseHTTPS);
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == true)) {
                    return;
                }
                // A null result with MethodCanReturnNull false raises an exception, logged as an
                // error only when IsErrorEnabled.
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == false)) {
                    Exception ex = new Exception("Null return is not allowed");
                    if(this.IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex) {
                // Logs at debug level and rethrows the original exception unchanged.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        // Declares the result variable as PurchaseOrder[]. The trailing true is added only when
        // MethodCanReturnNull is set.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            if (this.MethodCanReturnNull) {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(global::ElroLia.PurchaseOrder[]), true, true));
            }
            else {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(global::ElroLia.PurchaseOrder[]), true));
            }
            return dataDefinitionList.ToArray();
        }
    } // End Get call on WSComponent
    
    /// <summary>
    /// Saves one purchase order and stores the service's Guid return value. The connection settings
    /// and the null rule work as in the two fetch components.
    /// </summary>
    [ComponentCategory("Brareza.Asset.PO")]
    [PropertyPageJoin("Notification Server", new string[] {
                "NS Config",
                "Authentication"})]
    [PropertyPageOrder(new string[] {
                "Input",
                "Output",
                "Notification Server",
                "Settings"})]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {
                "headers",
                "Input",
                "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [Serializable()]
    public class SavePurchaseOrderComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        // Property exposed to workflowdesigner 
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // Same repair-and-default getter: null is replaced by a string holder, and an unfilled one
        // gets [Global].NotificationServer added.
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }

        // Holds a variable name. The getter replaces null or empty with
        // [Global].NSAuthenticationToken, and Run reads the token from that variable.
        string _securityToken;

        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        // Property exposed to workflowdesigner
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Defaults to [Global].NSUsesHTTPS when unfilled. Run unboxes it, so it has to resolve to
        // an actual bool.
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null) {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }

        // Holds a single PurchaseOrder, either as a value or through a variable. Run casts the
        // resolved value to PurchaseOrder.
        private VariableOrValueDataType _purchaseOrder = new VariableOrValueDataType(typeof(ElroLia.PurchaseOrder));
        [VariableType(typeof(ElroLia.PurchaseOrder))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public VariableOrValueDataType purchaseOrder {
            get {
                return this._purchaseOrder;
            }
            set {
                this._purchaseOrder = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        // Property exposed to workflowdesigner 
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        // Default result variable name. Unlike the fetch components, the result is declared as a
        // Guid.
        private string _resultName = "SavePurchaseOrder_Result"; // Store the Results Var name

        // Property exposed to workflowdesigner 
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(System.Guid), false, true)]
        [Category("Output")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            // The VariableType attribute names Guid with false as its second argument.
            // GetAddedData passes the same Guid type and false as its third argument, so the
            // attribute and the declaration agree.
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // Adds no reasons of its own, as in the other two components.
        protected override InvalidReason[] RunValidation() {     
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        // Replaces the array keys of the fetch components with _purchaseOrder. The remaining keys
        // match those components, so all three share one key layout for the connection settings.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_purchaseOrder", this._purchaseOrder);
        }

        // The optional keys are handled as in the other components. _purchaseOrder and the other
        // remaining keys are read without a presence check.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //do nothing
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // The explicit cast throws if the stored value is not a VariableOrValueDataType.
            this._purchaseOrder = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_purchaseOrder", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }

        // Resolves the order and the connection settings, calls SavePurchaseOrder and stores its
        // return value. A null result is then accepted or rejected according to
        // MethodCanReturnNull.
        public override void Run(IData data) {
            try {
                // The cast throws if the resolved value is not a PurchaseOrder; null passes
                // through to the service.
                global::ElroLia.PurchaseOrder purchaseOrderLocal = ((global::ElroLia.PurchaseOrder)(this.purchaseOrder.GetValue(data)));
                String TNotificationServerName = this.NotificationServerName.GetValue(data) as String;
                bool TUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The token comes from the variable named by SecurityToken, using the global
                // default name when none was set.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityTokenLocal = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                global::ElroLia.ResourceService SIMInvokeLocalObject = new global::ElroLia.ResourceService();
                string ResultVariableLocal = this.ResultVariableName;
                // The result is written before the null checks, so the variable is set even when a
                // null is then rejected.
                data[ResultVariableLocal] = SIMInvokeLocalObject.SavePurchaseOrder(purchaseOrderLocal, TNotificationServerName, SecurityTokenLocal, TUseHTTPS);
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == true)) {
                    return;
                }
                // A null result with nulls disallowed raises an exception, logged as an error when
                // IsErrorEnabled and then rethrown by the catch.
                if ((data[ResultVariableLocal] == null)
                            && (this.MethodCanReturnNull == false)) {
                    Exception ex = new Exception("Null return is not allowed");
                    if(this.IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex) {
                // Every failure is logged at debug level and rethrown unchanged.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        // Declares one Guid-typed output named by ResultVariableName. The trailing true is added
        // only when MethodCanReturnNull is set.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
            if (this.MethodCanReturnNull) {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false, true));
            }
            else {
                dataDefinitionList.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            }
            return dataDefinitionList.ToArray();
        }
    } // End Get call on WSComponent
} // Namespace end
