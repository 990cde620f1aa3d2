namespace Jalmedor.TaskComponents {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using PropertySheets = JalteZa.Core.PropertySheets;
    
    
    /// <summary>
    /// Workflow component that starts a software product licensing recalculation through the task
    /// web service. It takes a run name as its only task input.
    /// </summary>
    [ComponentNameAttribute("ExecuteSoftwareProductLicensingRecalculationOperationTaskComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V1)]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoinAttribute("Notification Server", new string[] {
                "NS Config",
                "Authentication"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {
                "Others"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {
                "headers",
                "Input",
                "Output"})]
    [PropertyPageOrderAttribute(new string[] {
                "Configuration",
                "Input",
                "Output",
                "Notification Server",
                "Settings"})]
    public class ExecuteSoftwareProductLicensingRecalculationOperationTaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "ExecuteSoftwareProductLicensingRecalculationOperationTask_Result";

        [VariableTypeAttribute(typeof(string), false)]
        [PropertySheets.PropertyIndexAttribute(1)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // The getter fills in a default as a side effect. An unset server address is bound to
            // the global NotificationServer variable the first time it is read.
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // Added only when nothing is filled in, so a user's own value is kept.
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [VariableTypeAttribute(typeof(bool), false)]
        [PropertySheets.PropertyIndexAttribute(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // An unset HTTPS choice is bound to the global NSUsesHTTPS variable when first read.
            get {     
                if ((this.useHttps == null)) {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }

        [VariableTypeAttribute(typeof(ProxySecurityToken))]
        [PropertySheets.PropertyIndexAttribute(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken {
            // Holds a variable name, not the token. A null or empty name falls back to the global
            // authentication token variable.
            get {
                if (string.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        
        
        [VariableTypeAttribute(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                this.IsValid(true);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        [VariableTypeAttribute(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [Category("Output")]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        // Keys must match those read in ReadFromStream. A rename on one side loses that setting
        // for saved components.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Streams saved without a token entry still load. The getter then supplies the global
            // default name.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // If the HTTPS entry is missing, the field keeps its initial empty value and the
            // getter falls back to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        // Calls the recalculation task once with the resolved run name and connection settings. A
        // null result is accepted only when MethodCanReturnNull is set.
        public override void Run(IData data) {
            try {

                string instanceName = ((string)(this.instanceName.GetValue(data)));

                string notificationServer = (this.NotificationServerName.GetValue(data) as string);
                // Unboxing cast that throws if the HTTPS value is null or not a bool.
                bool NS_useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[this._securityToken]));

                LorveTra.TasksService proxy = new LorveTra.TasksService();

                string resultVariable = this.ResultVariableName;
                // The result is stored before the null check, so a permitted null still leaves the
                // variable set to null.
                data[resultVariable] = proxy.ExecuteSoftwareProductLicensingRecalculationOperationTask(instanceName, notificationServer, securityToken, NS_useHttps);
                if (((data[resultVariable] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[resultVariable] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        base.LogError(data, e);
                    throw e;
                }
            }
            catch (Exception e) {
                base.LogDebug(data, e.Message);
                throw;
            }
        }

        // Declares the added result variable for the designer. Its type must match the
        // VariableTypeAttribute on ResultVariableName.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> dataDefinitions = new System.Collections.Generic.List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }
    }
}
