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
    [ComponentCategoryAttribute("Alvovio.SMP.Tasks")]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza__Client_Management_Suite_6__2_1)]
    [ComponentImageAttribute(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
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
    [PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    public class GetEndaProcessResultsComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        
        private string _securityToken;
        
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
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
        
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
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
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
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
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "GetEndaProcessResults_Result";
        
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        [VariableOrValueNotEmptyRuleAttribute]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }
        
        [VariableOrValueNotEmptyRuleAttribute]
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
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
        
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(ElroLia.EndaProcessOutput), false, true)]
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
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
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
            this._instanceGuid = ((VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        public override void Run(IData data) {
            try {
                System.Guid runGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid computerGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                string serverName = this.NotificationServerName.GetValue(data) as string;
                bool https = ((bool)(this.UseHTTPS.GetValue(data)));
                ProxySecurityToken token = ((ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.TasksService service = new ElroLia.TasksService();
                string resultName = this.ResultVariableName;
                data[resultName] = service.GetEndaProcessResults(runGuid, computerGuid, serverName, token, https);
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
            variables.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.EndaProcessOutput), false));
            return variables.ToArray();
        }
    }
}
