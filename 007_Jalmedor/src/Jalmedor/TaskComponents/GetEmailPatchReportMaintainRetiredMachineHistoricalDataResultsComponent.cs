/*
 * Fetches the results of a patch report email run and stores them in a workflow data variable. Run
 * resolves two Guid inputs, instanceGuid and resourceGuid, from the data. Together with the
 * Notification Server address, HTTPS flag and a security token fetched from the data, it passes
 * them to a task-service method. The returned object goes into the variable named by
 * ResultVariableName, and GetAddedData declares it with the service's output type. Configuration
 * is saved by WriteToStream and restored by ReadFromStream under matching keys. A null result is
 * handled according to MethodCanReturnNull.
 */
namespace Jalmedor.TaskComponents {
    
    
    /// <summary>
    /// Component representing GetEmailPatchReportMaintainRetiredMachineHistoricalDataResults
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Previous)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [JalteZa.Core.ComponentNameAttribute("GetEmailPatchReportMaintainRetiredMachineHistoricalDataResultsComponent (SMP 7)")]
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
    public class GetEmailPatchReportMaintainRetiredMachineHistoricalDataResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        
        // Holds the data variable name under which Run finds the token object, not the token
        // itself. An empty value is replaced by a global name in the getter.
        private string _securityToken;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Persisted as "_NSuseHTTPS", a key that must stay the same in both stream methods.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        // Both Guid inputs lack the not-empty rule that the string inputs of the Execute component
        // carry. Run unboxes their resolved values to Guid, which throws on null.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        // Default result variable name. GetAddedData publishes whatever name this holds.
        private string _resultName = "GetEmailPatchReportMaintainRetiredMachineHistoricalDataResults_Result";
        
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // If the address is not filled in, the getter adds a reference to the global
                // NotificationServer variable to the field. This changes the stored state, and Run
                // later resolves that reference.
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [JalteZa.Core.VariableType(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // Same fallback, to [Global].NSUsesHTTPS. The resolved value must be a boolean for
                // Run's unboxing to succeed.
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        /// <summary>
        /// The security token to be used to authenticate with Notification Server
        /// </summary>
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [System.ComponentModel.Category("Authentication")]
        public string SecurityToken {
            get {
                // Replacing a null or empty name with the global token variable name keeps the
                // data lookup in Run from using an empty key.
                if (string.IsNullOrEmpty(this._securityToken)) {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                // The setter re-runs validation, as the other input setters do.
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Allow the result to be null?
        /// </summary>
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                // No validation is re-run here. Run reads the flag only after storing the service
                // result.
                this._canReturnNull = value;
            }
        }
        
        [JalteZa.Framework.StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [JalteZa.Core.VariableType(typeof(LorveTra.EmailPatchReportMaintainRetiredMachineHistoricalDataOutput), false, true)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Output")]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        // Adds no reasons of its own before returning the list.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            
            return reasons.GetInvalidReasons();
        }
        
        // Writes fields directly, so a getter default is persisted only if that getter has already
        // stored it. Keys must match those read in ReadFromStream.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            
            stream.AddValue("notificationServerName", this.notificationServerName);
            
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            
            stream.AddValue("_instanceGuid", this._instanceGuid);
            
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            
            try {
                // Any failure reading the token name is ignored, and the getter then falls back to
                // the global name if the field is null or empty.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // A stream without this key keeps the initial value, and the UseHTTPS getter's
            // fallback then applies.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            
            // Read without presence checks; only the token and the HTTPS flag have that
            // protection.
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid varinstanceGuid;
                // Unboxing to Guid throws if the input resolves to null or to a non-Guid value.
                varinstanceGuid = ((System.Guid)(instanceGuid.GetValue(data)));
                
                System.Guid varresourceGuid;
                varresourceGuid = ((System.Guid)(resourceGuid.GetValue(data)));
                
                // as yields null for a non-string value instead of throwing.
                string varNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                System.Boolean varUseHttps = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // The token object comes from the data under the variable name held by
                // SecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A new service proxy is built on each run.
                LorveTra.TasksService svc = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // The service result is written to the data before it is checked, so a rejected
                // null still leaves null in the variable.
                data[resultName] = svc.GetEmailPatchReportMaintainRetiredMachineHistoricalDataResults(varinstanceGuid, varresourceGuid, varNotificationServerName, securityToken, varUseHttps);
                // Returns early exactly when the result is null and nulls are allowed. A non-null
                // result skips both checks and Run ends normally.
                if ((!((data[resultName] == null) 
                            && this.MethodCanReturnNull) 
                            == false)) {
                    return;
                }
                // A null result with nulls disallowed is logged as an error when error logging is
                // on, then thrown.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception exc = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, exc);
                    throw exc;
                }
            }
            catch (System.Exception exc) {
                // This exception, including the null-return one, is logged at debug level, and the
                // bare throw keeps its stack trace.
                base.LogDebug(data, exc.Message);
                throw;
            }
        }

		// Declares the result variable under the current ResultVariableName, with the same type as
		// the VariableType on that property.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefinitions = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			dataDefinitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.EmailPatchReportMaintainRetiredMachineHistoricalDataOutput), false));
			return dataDefinitions.ToArray();
		}
    }
}
