/*
 * Defines a workflow task that calls GetDIRPauseResults on a LorveTra.TasksService with an
 * instance GUID and a resource GUID, and stores the DIRPauseOutput reply in a workflow variable.
 * Each setting is a VariableOrValueDataType that Run resolves against the running IData. The
 * server address, HTTPS flag and token name fall back to global variable references when left
 * empty. WriteToStream and ReadFromStream save and restore the settings under fixed keys, and the
 * ISinglePathDataAdded part declares the result variable with its DIRPauseOutput type.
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
    [ComponentNameAttribute("GetDIRPauseResultsComponent (SMP 7)")]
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
    public partial class GetDIRPauseResultsComponent : AbstractSinglePathProcessComponent {
        
        // Notification server address holder; its getter adds a global default reference when
        // nothing is filled in.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // HTTPS flag holder, unboxed to bool in Run.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // Name of the variable that holds the ProxySecurityToken; Run indexes the data with it.
        private string _securityToken;
        
        // Instance GUID input; Run unboxes it to Guid, so it must resolve to a Guid value.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Resource GUID input, resolved and unboxed in the same way as the instance GUID.
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // False by default, making a null reply an error unless the flag is set.
        private bool _canReturnNull = false;
        
        // Default result variable name; GetAddedData declares whatever name this holds.
        private string _resultName = "GetDIRPauseResults_Result";
        
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // Reading can change the field: a null field becomes a new string holder, and an
            // unfilled holder gets [Global].NotificationServer added.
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
            // A null field is rebuilt, and an unfilled holder gets [Global].NSUsesHTTPS added
            // before it is returned.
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
            // A null or empty name is replaced by [Global].NSAuthenticationToken and kept, so
            // callers never get an empty name.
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
        
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid {
            get {
                return _instanceGuid;
            }
            set {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid {
            get {
                return _resourceGuid;
            }
            set {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }
        
        // Consulted by Run after the call to decide whether a null reply is accepted.
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        // Target variable for the reply. The DIRPauseOutput VariableType here matches the type
        // GetAddedData declares.
        [VariableType(typeof(LorveTra.DIRPauseOutput), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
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
        
        // Adds nothing to a new InvalidReasonsList, so this method returns no reasons of its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        // Base state first, then one key per setting, mirrored in ReadFromStream; useHttps is
        // stored under _NSuseHTTPS. Backing fields are written directly, bypassing the getter
        // defaults.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failure while reading the token name is ignored, and the SecurityToken getter
            // later supplies the global default if the field is empty.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Read only when present; otherwise the initializer's holder is kept.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys, including both GUID inputs, are read without a presence check.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceGuid = ((VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType))));
            this._resourceGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType))));
        }
        
        // Resolves the two GUIDs and the connection settings, calls the service once, stores the
        // reply, then applies the null rule.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Unboxing casts: a null or non-Guid resolved value throws here, before any
                // service call.
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                // The as cast gives null for a non-string address instead of throwing.
                string notificationServerName = (NotificationServerName.GetValue(data) as string);
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // Fetches the object stored under the token variable name,
                // [Global].NSAuthenticationToken by default, and casts it to ProxySecurityToken.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[SecurityToken]));
                LorveTra.TasksService wrapper = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // The reply is written to the data before it is checked, so a rejected null
                // remains stored.
                data[resultName] = wrapper.GetDIRPauseResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttps);
                // Null and allowed: Run ends normally.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Null and not allowed: log when error logging is enabled, then throw; a non-null
                // reply falls through both checks.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull != true))) {
                    Exception f = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, f);
                    throw f;
                }
            }
            catch (Exception e) {
                // Logs any failure's message at debug level and rethrows it unchanged with throw;.
                LogDebug(data, e.Message);
                throw;
            }
        }
    }
}
