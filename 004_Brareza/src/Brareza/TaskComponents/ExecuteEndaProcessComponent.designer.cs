namespace Brareza.TaskComponents {
    using JalteZa.Core;
    using JalteZa.Framework;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Alvovio.Workflow.Core;
    
    
    [System.Serializable]
    [PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [ComponentCategoryAttribute("Alvovio.SMP.Tasks")]
    [PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [ComponentImageAttribute(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza__Client_Management_Suite_6__2_1)]
    public class ExecuteEndaProcessComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        
        private string _securityToken;
        
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                bool isFilledIn = this.notificationServerName.IsFilledIn();
                if ((isFilledIn == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                bool isFilledIn = this.useHttps.IsFilledIn();
                if ((isFilledIn == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken {
            get {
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
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "ExecuteEndaProcess_Result";
        
        [VariableType(typeof(string))]
        [Category("Input")]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [DisplayName("Run Name")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        
        [DisplayName("Process Name")]
        [Category("Input")]
        [VariableOrValueNotEmptyRuleAttribute("Variable Process Name must be filled in")]
        [VariableType(typeof(string))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE {
            get {
                return this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE;
            }
            set {
                this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = value;
                this.IsValid(true);
            }
        }
        
        [ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Collections must be filled in")]
        [VariableType(typeof(System.Guid), true, false)]
        [DisplayName("Assigned Collections")]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
            get {
                return this._AssignedResources;
            }
            set {
                this._AssignedResources = value;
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
        
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(System.Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE", this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }
        
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE = ((VariableOrValueDataType)(stream.GetValue("_ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        
        public override void Run(IData data) {
            try {
                string runName = ((string)(this.instanceName.GetValue(data)));
                string processName = ((string)(this.ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE.GetValue(data)));
                System.Guid[] collections = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                string serverName = this.NotificationServerName.GetValue(data) as string;
                bool https = ((bool)(this.UseHTTPS.GetValue(data)));
                ProxySecurityToken token = ((ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.TasksService service = new ElroLia.TasksService();
                string resultName = this.ResultVariableName;
                data[resultName] = service.ExecuteEndaProcess(runName, processName, collections, serverName, token, https);
                if ((data[resultName] == null && this.MethodCanReturnNull == false)) {
                    System.Exception nullError = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) {
                        this.LogError(data, nullError);
                    }
                    throw nullError;
                }
            }
            catch (System.Exception ex) {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> variables = new System.Collections.Generic.List<DataDefinition>();
            variables.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return variables.ToArray();
        }
    }
}
