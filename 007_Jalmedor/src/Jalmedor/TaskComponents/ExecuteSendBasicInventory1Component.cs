/*
 * Wraps one remote task call as a workflow step that sends a basic inventory request for a run
 * name and a list of filter or target GUIDs. Each input is a designer property holding a literal
 * or a variable reference. Run resolves them against the step's IData, creates a TasksService,
 * calls ExecuteSendBasicInventory1 and stores the reply under ResultVariableName. The server
 * address, HTTPS flag and security token default to global variables when blank. The stream
 * methods persist the same fields under paired keys, and GetAddedData declares the output
 * variable.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    [ShowMessageOnInitialCreate(@"This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentNameAttribute("ExecuteSendBasicInventory1Component (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new String[] {
		"Configuration",
		"Input",
		"Output",
		"Notification Server",
		"Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new String[] {
		"headers",
		"Input",
		"Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new String[] {
		"Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new String[] {
		"NS Config",
		"Authentication"})]
    public class ExecuteSendBasicInventory1Component : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Stores the name of the data variable holding the token; Run looks the token up by this
        // name.
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        // When false, a null service reply makes Run throw; when true, the null reply stays in the
        // result variable.
        private bool _canReturnNull = false;
        // Default key for the reply, shared by Run and GetAddedData.
        private string _resultName = @"ExecuteSendBasicInventory1_Result";
        [DisplayNameAttribute("Notification Server Address")]
        [VariableTypeAttribute(typeof(string), false)]
        [PropertyIndexAttribute(1)]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // If the field is null it is recreated, and if nothing is filled in, a reference to
            // [Global].NotificationServer is added. Reading the property can therefore change it,
            // while WriteToStream saves the raw field as it stands.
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
        [DisplayNameAttribute("Use HTTPS")]
        [VariableTypeAttribute(typeof(bool), false)]
        [PropertyIndexAttribute(2)]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // A blank value becomes a reference to [Global].NSUsesHTTPS. Run unboxes the resolved
            // value to bool, so a null or non-bool value throws there.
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
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndexAttribute(1)]
        [VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        public string SecurityToken {
            // A null or empty name is replaced with [Global].NSAuthenticationToken and kept, so
            // setting an empty string reverts to the global on the next read.
            get {
                if (String.IsNullOrEmpty(_securityToken)) {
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
        [DisplayNameAttribute("Run Name")]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [CategoryAttribute("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return _instanceName;
            }
            set {
                _instanceName = value;
                this.IsValid(true);
            }
        }
        [VariableTypeAttribute(typeof(System.Guid), true, false)]
        [CategoryAttribute("Input")]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        [DisplayNameAttribute("Assigned Filters/Targets")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
            get {
                return _AssignedResources;
            }
            set {
                _AssignedResources = value;
                this.IsValid(true);
            }
        }
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        [StringNotEmptyRuleAttribute("'Result Variable Name' must be supplied")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableTypeAttribute(typeof(System.Guid), false, true)]
        [CategoryAttribute("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                this.IsValid(true);
            }
        }
        // Returns an empty reason array; this override contributes no checks of its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidreasonslist = new InvalidReasonsList();
            return invalidreasonslist.GetInvalidReasons();
        }
        // Base state is written first. Each key here must match its read in ReadFromStream,
        // including "_NSuseHTTPS" for the HTTPS flag.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Any failure reading the token is ignored and the field is left unchanged, so the
            // getter falls back to the global token variable.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Read only if present; otherwise the blank initial value remains and the UseHTTPS
            // getter supplies the global reference.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without a presence check.
            notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        // Resolves inputs, calls the service once and stores the reply. Every exception is logged
        // at debug level and rethrown with throw;, preserving its stack.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // The run name and GUID array use hard casts that throw on a wrong type, while the
                // address uses as and yields null for a non-string.
                System.String instanceName_localVar = ((System.String)(this.instanceName.GetValue(data)));
                System.Guid[] AssignedResources_localVar = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                System.String NotificationServerName_localVar = (this.NotificationServerName.GetValue(data) as System.String);
                // Unboxing null to bool throws NullReferenceException.
                System.Boolean UseHTTPS_localVar = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // The token is fetched from the data by the variable name held in SecurityToken,
                // not resolved through a VariableOrValueDataType.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_localVar = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A fresh service proxy is used for each run.
                LorveTra.TasksService theService = new LorveTra.TasksService();
                System.String __resultName = this.ResultVariableName;
                // The reply is assigned before the null checks, so a disallowed null is still left
                // in the data when the exception is raised.
                data[__resultName] = theService.ExecuteSendBasicInventory1(instanceName_localVar, AssignedResources_localVar, NotificationServerName_localVar, SecurityToken_localVar, UseHTTPS_localVar);
                if (((data[__resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // The error is logged only if error logging is enabled; the catch then also
                // records the message at debug level before rethrowing.
                if (((data[__resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if ((this.IsErrorEnabled == true)) this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex) {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares a single added variable, named by the current ResultVariableName and typed as
        // Guid.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> adt = new System.Collections.Generic.List<DataDefinition>();
            adt.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return adt.ToArray();
        }
    }
}
