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
    /// Workflow component that fetches the results of a run of the different-owners check. The run
    /// is identified by an instance GUID and a resource GUID.
    /// </summary>
    [ComponentNameAttribute("GetAssetsthathaveattacheddeviceswithdifferentownersResultsComponent (SMP 7)")]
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
    public class GetAssetsthathaveattacheddeviceswithdifferentownersResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "GetAssetsthathaveattacheddeviceswithdifferentownersResults_Result";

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
                // The global variable is added only when nothing is filled in, so a value or
                // variable the user chose is never replaced.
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
            // Holds the name of the workflow variable that carries the token. A null or empty name
            // falls back to the global authentication token variable.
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
        
        
        [VariableTypeAttribute(typeof(System.Guid))]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(System.Guid))]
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
        
        [VariableTypeAttribute(typeof(LorveTra.AssetsthathaveattacheddeviceswithdifferentownersOutput), false, true)]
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
        
        // Keys written here must match those read in ReadFromStream, or saved settings are lost on
        // load.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Older saved components without a token entry still load. The getter then supplies
            // the global default name.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // If the HTTPS entry is missing, the field keeps its initial empty value and the
            // getter binds it to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        
        // Resolves both GUID inputs and the connection settings, calls the web service once, and
        // stores the output object. A null result is accepted only when MethodCanReturnNull is
        // set.
        public override void Run(IData data) {
            try {

                // Casting to Guid unboxes, so it throws if the input resolves to null or to
                // another type.
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));

                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));

                string notificationServer = (this.NotificationServerName.GetValue(data) as string);
                // Unboxing cast that throws if the HTTPS value is null or not a bool.
                bool NS_useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[this._securityToken]));

                LorveTra.TasksService proxy = new LorveTra.TasksService();

                string resultVariable = this.ResultVariableName;
                // The result is stored before the null check, so a permitted null still leaves the
                // variable set to null.
                data[resultVariable] = proxy.GetAssetsthathaveattacheddeviceswithdifferentownersResults(instanceGuid, resourceGuid, notificationServer, securityToken, NS_useHttps);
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

        // The declared type is the service's output class. It must stay in step with the
        // VariableTypeAttribute on ResultVariableName.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> dataDefinitions = new System.Collections.Generic.List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.AssetsthathaveattacheddeviceswithdifferentownersOutput), false));
            return dataDefinitions.ToArray();
        }
    }
}
