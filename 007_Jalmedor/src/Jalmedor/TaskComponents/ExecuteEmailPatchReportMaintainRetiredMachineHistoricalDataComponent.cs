/*
 * Calls one remote task-service method to start a patch report email run, then stores the returned
 * Guid in a workflow data variable. At design time the inputs are set up as
 * VariableOrValueDataType properties. Nine of them are strings: run name, recipients, subject,
 * protocol, server, port, report URL and report name. Run resolves each input against the current
 * data and adds the Notification Server address, HTTPS flag and a security token fetched from the
 * data. WriteToStream and ReadFromStream save and restore the configuration under matching keys.
 * GetAddedData tells the workflow about the result variable.
 */
namespace Jalmedor.TaskComponents {
    
    
    /// <summary>
    /// Component representing ExecuteEmailPatchReportMaintainRetiredMachineHistoricalData
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Previous)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [JalteZa.Core.ComponentNameAttribute("ExecuteEmailPatchReportMaintainRetiredMachineHistoricalDataComponent (SMP 7)")]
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
    public class ExecuteEmailPatchReportMaintainRetiredMachineHistoricalDataComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        
        // Holds the name of a data variable, not the token itself. Run fetches the token from the
        // workflow data under this name, and the getter falls back to a global name when this is
        // null or empty.
        private string _securityToken;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Saved under the key "_NSuseHTTPS" rather than its field name, so WriteToStream and
        // ReadFromStream must keep using that same key.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _TO_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _CC_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _SUBJECT = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _PROTOCOL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _SERVERNAME = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _PORT = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _REPORTURL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _REPORTNAME = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // When false, Run throws if the service returns null. When true, a null result is left in
        // the result variable and Run returns normally.
        private bool _canReturnNull = false;
        
        // Default name of the data variable that receives the service result. GetAddedData
        // declares a variable under whatever name this holds at the time.
        private string _resultName = "ExecuteEmailPatchReportMaintainRetiredMachineHistoricalData_Result";
        
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                // The field can be null after ReadFromStream restores a null value, so it is
                // recreated before use.
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // When nothing is configured, a reference to the global NotificationServer
                // variable is added to the stored field itself. Reading the property therefore
                // changes state, and Run resolves that default.
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                // Unlike the input setters further down, this setter does not re-run validation.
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
                // Uses the same fallback pattern, with [Global].NSUsesHTTPS. Run unboxes the
                // resolved value to bool, so this variable must resolve to a boolean.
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
                // A null or empty name is replaced by the global authentication token variable
                // name and stored, so the getter never hands Run an empty key.
                if (string.IsNullOrEmpty(this._securityToken)) {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                // Each of these setters calls IsValid(true) so validation reflects the new value
                // straight away.
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Run Name")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        
        // Run resolves each of these inputs with GetValue and casts the result straight to string.
        // A null passes the cast, but a resolved value of any other type throws
        // InvalidCastException.
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType TO_EMAIL {
            get {
                return this._TO_EMAIL;
            }
            set {
                this._TO_EMAIL = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType CC_EMAIL {
            get {
                return this._CC_EMAIL;
            }
            set {
                this._CC_EMAIL = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType SUBJECT {
            get {
                return this._SUBJECT;
            }
            set {
                this._SUBJECT = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType PROTOCOL {
            get {
                return this._PROTOCOL;
            }
            set {
                this._PROTOCOL = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType SERVERNAME {
            get {
                return this._SERVERNAME;
            }
            set {
                this._SERVERNAME = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType PORT {
            get {
                return this._PORT;
            }
            set {
                this._PORT = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType REPORTURL {
            get {
                return this._REPORTURL;
            }
            set {
                this._REPORTURL = value;
                this.IsValid(true);
            }
        }
        
        [JalteZa.Core.VariableType(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType REPORTNAME {
            get {
                return this._REPORTNAME;
            }
            set {
                this._REPORTNAME = value;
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
            // Nothing here re-runs validation. The flag is only read after the service call in
            // Run.
            set {
                this._canReturnNull = value;
            }
        }
        
        [JalteZa.Framework.StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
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
        
        // Adds no reasons of its own: the list is created and returned without any entries being
        // added here.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            
            return reasons.GetInvalidReasons();
        }
        
        // Writes the raw fields, not the properties, so the getters' global defaults are saved
        // only if a getter has already stored them. Every key written here must match a key read
        // in ReadFromStream.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            
            stream.AddValue("notificationServerName", this.notificationServerName);
            
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            
            stream.AddValue("_instanceName", this._instanceName);
            
            stream.AddValue("_TO_EMAIL", this._TO_EMAIL);
            
            stream.AddValue("_CC_EMAIL", this._CC_EMAIL);
            
            stream.AddValue("_SUBJECT", this._SUBJECT);
            
            stream.AddValue("_PROTOCOL", this._PROTOCOL);
            
            stream.AddValue("_SERVERNAME", this._SERVERNAME);
            
            stream.AddValue("_PORT", this._PORT);
            
            stream.AddValue("_REPORTURL", this._REPORTURL);
            
            stream.AddValue("_REPORTNAME", this._REPORTNAME);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            
            // A failure to read the token name is swallowed and the field keeps its current value.
            // The SecurityToken getter then supplies the global default if that value is null or
            // empty.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Read only when the key is present. A stream without it leaves the field at its
            // initial value, and the UseHTTPS getter's fallback then applies.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check, unlike the HTTPS flag above.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._TO_EMAIL = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_TO_EMAIL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._CC_EMAIL = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_CC_EMAIL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._SUBJECT = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_SUBJECT", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._PROTOCOL = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_PROTOCOL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._SERVERNAME = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_SERVERNAME", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._PORT = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_PORT", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._REPORTURL = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_REPORTURL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            
            this._REPORTNAME = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_REPORTNAME", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            // The try covers every step, including the casts and the service call, so any failure
            // is logged at debug level before it propagates.
            try {
                System.String varinstanceName;
                varinstanceName = ((System.String)(instanceName.GetValue(data)));
                
                System.String varTO_EMAIL;
                varTO_EMAIL = ((System.String)(TO_EMAIL.GetValue(data)));
                
                System.String varCC_EMAIL;
                varCC_EMAIL = ((System.String)(CC_EMAIL.GetValue(data)));
                
                System.String varSUBJECT;
                varSUBJECT = ((System.String)(SUBJECT.GetValue(data)));
                
                System.String varPROTOCOL;
                varPROTOCOL = ((System.String)(PROTOCOL.GetValue(data)));
                
                System.String varSERVERNAME;
                varSERVERNAME = ((System.String)(SERVERNAME.GetValue(data)));
                
                System.String varPORT;
                varPORT = ((System.String)(PORT.GetValue(data)));
                
                System.String varREPORTURL;
                varREPORTURL = ((System.String)(REPORTURL.GetValue(data)));
                
                System.String varREPORTNAME;
                varREPORTNAME = ((System.String)(REPORTNAME.GetValue(data)));
                
                // Uses as rather than a cast, so a non-string address becomes null instead of
                // throwing.
                string varNotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws if the variable resolves to null or to a non-boolean
                // value.
                System.Boolean varUseHttps = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // The token object is looked up in the data by the variable name that
                // SecurityToken returns, by default [Global].NSAuthenticationToken, and then cast.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A fresh service proxy is created on every run, so no proxy state carries over
                // between runs.
                LorveTra.TasksService svc = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // The result is stored before the null checks. If a null result is then rejected,
                // the variable still holds null when the exception is thrown.
                data[resultName] = svc.ExecuteEmailPatchReportMaintainRetiredMachineHistoricalData(varinstanceName, varTO_EMAIL, varCC_EMAIL, varSUBJECT, varPROTOCOL, varSERVERNAME, varPORT, varREPORTURL, varREPORTNAME, varNotificationServerName, securityToken, varUseHttps);
                // This condition reduces to "result is null and nulls are allowed". For example, a
                // null result with MethodCanReturnNull true returns here. A non-null result fails
                // both checks and Run simply ends.
                if ((!((data[resultName] == null) 
                            && this.MethodCanReturnNull) 
                            == false)) {
                    return;
                }
                // Only a null result with nulls disallowed reaches the body. The error is logged
                // when error logging is enabled and then thrown.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception exc = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, exc);
                    throw exc;
                }
            }
            catch (System.Exception exc) {
                // A bare throw keeps the original stack trace. The null-return exception raised
                // above also passes through here, so it is logged at debug level as well.
                base.LogDebug(data, exc.Message);
                throw;
            }
        }

		// Declares one variable, named by the current ResultVariableName and typed as Guid, so
		// later steps can see it. Renaming the result changes the declared name.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefinitions = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			dataDefinitions.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return dataDefinitions.ToArray();
		}
    }
}
