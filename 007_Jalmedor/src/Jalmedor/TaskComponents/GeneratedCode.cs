/*
 * Two workflow components are configured in a designer and run against an IData variable store.
 * Each holds its settings as VariableOrValue or ArrayBuilder values and saves them with
 * WriteToStream and ReadFromStream under fixed keys. At Run it resolves those values against the
 * store, calls one method on a new LorveTra.TasksService proxy, and writes the result under
 * ResultVariableName. The first component passes a run name and two Guid arrays; the second passes
 * two single Guids. The server address, the HTTPS flag and the token variable fall back to
 * [Global] variables when unset, and MethodCanReturnNull decides whether a null result ends Run
 * quietly or throws.
 */
namespace Jalmedor.TaskComponents {
    using System;
    
    
    #region Alvovio.SMP 7.Tasks/Execute Update Outof Bandalert settings component (SMP 7)/ExecuteUpdateOutofBandalertsettingsComponent
    /// <summary>
    /// The class below carries the same attribute values apart from ComponentNameAttribute, only in
    /// a different order, so a page or category change made here has to be repeated there to keep
    /// both property sheets alike.
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_71SP2)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [JalteZa.Core.ComponentNameAttribute("ExecuteUpdateOutofBandalertsettingsComponent (SMP 7)")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateOutofBandalertsettingsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
        
        // The getter rebuilds this if it has become null, as it can through the setter or
        // ReadFromStream, so Run always has an object to call GetValue on.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        // Holds the name of a variable, not the token itself; Run looks the name up in the data
        // store.
        private string _securityToken;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Run casts the resolved value of this builder to Guid[], so it must produce a Guid array
        // at run time.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _selectedProfiles = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        
        // Read only after the proxy call, to choose between returning and throwing on a null
        // result.
        private bool _canReturnNull = false;
        
        // Default name of the variable that Run writes and GetAddedData declares.
        private string _resultName = "ExecuteUpdateOutofBandalertsettings_Result";
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [System.ComponentModel.Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // The getter changes state: WriteToStream saves the field, so the [Global] default is
            // stored only if this getter has run at least once before saving.
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // When IsFilledIn reports false, the global NotificationServer variable is added,
                // so an unset address resolves from the [Global] variable at run time.
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // Same fallback as the address: an unset flag is bound to the [Global].NSUsesHTTPS
                // variable.
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Authentication")]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken {
            get {
                // A null or empty name is replaced on read, so setting "" has the same effect as
                // restoring the [Global].NSAuthenticationToken default.
                if ((string.IsNullOrEmpty(this._securityToken) == true)) {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                // Validation runs again after each change; its returned flag is discarded here.
                _ = this.IsValid(true);
            }
        }
        
        // The not-empty rule attribute supplies the message shown when no run name value or
        // variable is given.
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Run Name")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                _ = this.IsValid(true);
            }
        }
        
        // Holds the filter and target Guids; the not-empty rule requires at least one entry to be
        // configured.
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Assigned Filters/Targets")]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), true, false)]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
            get {
                return this._AssignedResources;
            }
            set {
                this._AssignedResources = value;
                _ = this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("Input")]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute()]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), true, false)]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType selectedProfiles {
            get {
                return this._selectedProfiles;
            }
            set {
                this._selectedProfiles = value;
                _ = this.IsValid(true);
            }
        }
        
        // When true, a null proxy result ends Run with null stored; when false, the same result
        // throws.
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        // The declared type here is Guid and matches the type GetAddedData gives the result
        // variable; change both together.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, true)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Output")]
        [JalteZa.Framework.StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                _ = this.IsValid(true);
            }
        }
        
        // Adds no reasons of its own, so any reasons come from elsewhere, such as the rule
        // attributes on the properties.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        // The base state is written first, and every key here must match the one ReadFromStream
        // asks for.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The key differs from the field name; renaming it would make ReadFromStream skip the
            // saved flag in stored components.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
            stream.AddValue("_selectedProfiles", this._selectedProfiles);
        }
        
        // Reads the same keys WriteToStream writes; the first two are guarded so that data saved
        // without them still loads.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);

            // An error reading the token name is swallowed and the field keeps its value, which
            // the getter turns into the global default if it is empty.
            try { this._securityToken = stream.GetString("_securityToken");} catch { }
            // If the key is absent, the field-initialised empty flag stays, and the UseHTTPS
            // getter then binds it to [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS")) { this.useHttps = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS"))); }
            
            // From here the reads have no guard, so a stream missing one of these keys fails in
            // whatever way GetValue or GetString reacts.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._selectedProfiles = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_selectedProfiles", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                string TargetInstance;
                System.Guid[] TargetResources;
                System.Guid[] OutOfBandSettings;
                string serverName;
                bool useHTTPS;
                JalteZa.Components.Default.Security.ProxySecurityToken token;
                LorveTra.TasksService proxy;
                string variable;
                // GetValue yields either the literal value or the value of the bound variable in
                // data.
                TargetInstance = ((string)(this.instanceName.GetValue(data)));
                // Both array casts throw InvalidCastException if the builder resolves to anything
                // other than Guid[].
                TargetResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                OutOfBandSettings = ((System.Guid[])(this.selectedProfiles.GetValue(data)));
                // The as operator turns a non-string value into null instead of throwing, so the
                // proxy may get a null server name.
                serverName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the value is null or not a bool, and the catch below logs and
                // rethrows that exception.
                useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The cast throws if the variable holds another type.
                token = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A fresh proxy is made for each run; no proxy state is kept between runs.
                proxy = new LorveTra.TasksService();
                variable = this.ResultVariableName;
                // The result is stored before it is checked, so even a rejected null result is
                // left in data under this name.
                data[variable] = proxy.ExecuteUpdateOutofBandalertsettings(TargetInstance, TargetResources, OutOfBandSettings, serverName, token, useHTTPS);
                // Null with nulls allowed: return with the null already stored; a non-null result
                // falls through both checks.
                if (((data[variable] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[variable] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    // This exception is logged as an error when enabled, then again at debug level
                    // by the catch below, before it leaves Run.
                    System.Exception proxyException = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) { this.LogError(data, proxyException); }
                    throw proxyException;
                }
            }
            catch (System.Exception proxyException) {
                // Every failure in the try, including the null-result exception, is logged by
                // message and rethrown with throw; so the original stack trace is kept.
                this.LogDebug(data, proxyException.Message);
                throw;
            }
        }
        
        // Returns one definition for the result variable; the name is read from ResultVariableName
        // on each call, so renaming it also renames the declared variable.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> newVariables = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            newVariables.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return newVariables.ToArray();
        }
    }
    #endregion
    
    #region Alvovio.SMP 7.Tasks/Get Update Outof Bandalert settings Results component (SMP 7)/GetUpdateOutofBandalertsettingsResultsComponent
    /// <summary>
    /// Same page layout as the component above; only the inputs, the proxy method and the declared
    /// result type differ.
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_71SP2)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentNameAttribute("GetUpdateOutofBandalertsettingsResultsComponent (SMP 7)")]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    public class GetUpdateOutofBandalertsettingsResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        // Single Guid input; Run unboxes its value, so a null or non-Guid value throws.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "GetUpdateOutofBandalertsettingsResults_Result";
        
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        [System.ComponentModel.Category("NS Config")]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [System.ComponentModel.Category("Authentication")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            get {
                if ((string.IsNullOrEmpty(this._securityToken) == true)) {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                _ = this.IsValid(true);
            }
        }
        
        // Unlike the array inputs above, this property carries no not-empty rule attribute.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid))]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                _ = this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("Input")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
                _ = this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        // The declared type is LorveTra.UpdateOutofBandalertsettingsOutput, the same type
        // GetAddedData reports for the result variable.
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Framework.StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [System.ComponentModel.Category("Output")]
        [JalteZa.Core.VariableTypeAttribute(typeof(LorveTra.UpdateOutofBandalertsettingsOutput), false, true)]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                _ = this.IsValid(true);
            }
        }
        
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);

            try { this._securityToken = stream.GetString("_securityToken");} catch { }
            // A missing HTTPS key leaves the initial value, which the UseHTTPS getter binds to the
            // global default.
            if (stream.ContainsValue("_NSuseHTTPS")) { this.useHttps = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS"))); }
            
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid instGuid;
                System.Guid resGuid;
                string serverName;
                bool useHTTPS;
                JalteZa.Components.Default.Security.ProxySecurityToken token;
                LorveTra.TasksService proxy;
                string variable;
                // Both Guid casts unbox; a null or differently typed value throws and is logged by
                // the catch below.
                instGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                resGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                serverName = this.NotificationServerName.GetValue(data) as string;
                useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                token = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                proxy = new LorveTra.TasksService();
                variable = this.ResultVariableName;
                // The proxy result is written to data first and checked after, exactly as in the
                // component above.
                data[variable] = proxy.GetUpdateOutofBandalertsettingsResults(instGuid, resGuid, serverName, token, useHTTPS);
                if (((data[variable] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[variable] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception proxyException = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) { this.LogError(data, proxyException); }
                    throw proxyException;
                }
            }
            catch (System.Exception proxyException) {
                this.LogDebug(data, proxyException.Message);
                throw;
            }
        }
        
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> newVariables = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            // Kept in step with the VariableTypeAttribute on ResultVariableName, which names the
            // same output type.
            newVariables.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateOutofBandalertsettingsOutput), false));
            return newVariables.ToArray();
        }
    }
    #endregion
}
