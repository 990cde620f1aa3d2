/*
 * Defines a workflow task that calls ExecutePurgetheComputersReport on a LorveTra.TasksService
 * with a run name and stores the reply in a workflow variable. Its settings are
 * VariableOrValueDataType holders that Run resolves against the running IData. The server address,
 * HTTPS flag and token name fall back to global variable references when left empty. WriteToStream
 * and ReadFromStream keep the settings in step under fixed keys, and the ISinglePathDataAdded part
 * publishes the result variable.
 */
using JalteZa.Core;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using System;
using System.ComponentModel;
using LorveTra;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents {
    
    
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentNameAttribute("ExecutePurgetheComputersReportComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
    [PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public partial class ExecutePurgetheComputersReportComponent : AbstractSinglePathProcessComponent {
        
        // Notification server address as a literal or a variable reference; the property getter
        // fills in a global default when it is empty.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // HTTPS flag holder; Run unboxes its resolved value to bool.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // Variable name under which the ProxySecurityToken is found in the data, not the token
        // object.
        private string _securityToken;
        
        // Run name sent to the service.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        
        // False by default, so a null reply is treated as an error unless this is switched on.
        private bool _canReturnNull = false;
        
        // Default result variable name, also the name GetAddedData declares until it is changed.
        private string _resultName = "ExecutePurgetheComputersReport_Result";
        
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // Reading mutates state: a null field becomes a new string holder, and an unfilled
            // holder gets [Global].NotificationServer added before it is returned.
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS {
            // A null field is rebuilt, and an unfilled holder gets [Global].NSUsesHTTPS added, so
            // Run resolves the global flag by default.
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken {
            // Null or empty is replaced by [Global].NSAuthenticationToken and stored, so the
            // returned name is never empty.
            get {
                if ((string.IsNullOrEmpty(_securityToken) == true)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName {
            get {
                return _instanceName;
            }
            set {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        
        // Checked in Run after the call to decide whether a null reply ends the task normally.
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        // Target variable for the reply; declared as Guid here and in GetAddedData.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [VariableType(typeof(System.Guid), false, true)]
        [Category("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        // Adds no reasons to the fresh InvalidReasonsList, so this method itself reports nothing
        // as invalid.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        // Base state first, then one key per setting; the keys must match ReadFromStream,
        // including _NSuseHTTPS for useHttps. Fields are written as they stand, without going
        // through the defaulting getters.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", this._instanceName);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed read leaves the token name unchanged; an empty result is later replaced by
            // the global default in the getter.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Optional key: when it is missing, the initializer's holder stays in place.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check and assigned straight to the fields.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(VariableOrValueDataType))));
        }
        
        // Resolves inputs through the properties so their defaults apply, calls the service once,
        // stores the reply, then applies the null rule.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // A direct cast throws if the run name resolves to a non-string.
                string instanceName = ((string)(this.instanceName.GetValue(data)));
                // The as cast turns a non-string address into null instead of throwing.
                string notificationServerName = (NotificationServerName.GetValue(data) as string);
                // Unboxing to bool fails if the flag resolves to null.
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looks up the object stored under the token variable name and casts it to
                // ProxySecurityToken.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[SecurityToken]));
                LorveTra.TasksService wrapper = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // Stored before checking, so a null reply is left in the data even when it is then
                // rejected.
                data[resultName] = wrapper.ExecutePurgetheComputersReport(instanceName, notificationServerName, securityToken, useHttps);
                // Null reply and null allowed: return with null as the result.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Null reply and not allowed: log when error logging is enabled, then throw. A
                // non-null reply skips both branches.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull != true))) {
                    Exception f = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, f);
                    throw f;
                }
            }
            catch (Exception e) {
                // Logs the message at debug level and rethrows with throw;, keeping the original
                // stack trace for the caller.
                LogDebug(data, e.Message);
                throw;
            }
        }
    }
}
