/*
 * Defines a workflow task that calls ExecuteDIRPause on a LorveTra.TasksService with a run name
 * and a set of filter or target GUIDs, then stores the reply in a workflow variable. Each setting
 * is held as a VariableOrValueDataType or ArrayBuilderDataType, and Run resolves it against the
 * running IData. If the server address, HTTPS flag or token name is left empty, its getter falls
 * back to a global variable reference. WriteToStream and ReadFromStream save and restore the
 * settings under fixed string keys, and the ISinglePathDataAdded part announces the result
 * variable to later steps.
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
    [ComponentNameAttribute("ExecuteDIRPauseComponent (SMP 7)")]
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
    public partial class ExecuteDIRPauseComponent : AbstractSinglePathProcessComponent {
        
        // Notification server address, either a literal or a variable reference; the
        // NotificationServerName getter supplies a default when nothing is filled in.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // HTTPS flag for the service call; Run unboxes its resolved value to bool, so it must
        // resolve to a real bool.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // Name of the workflow variable that holds the ProxySecurityToken, not the token itself;
        // Run looks the token up in the data by this name.
        private string _securityToken;
        
        // Run name passed to the service, resolved to a string in Run.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        
        // Assigned filter or target GUIDs, built as an array; Run casts the resolved value to
        // Guid[].
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
        
        // Defaults to false, so by default a null service reply makes Run throw instead of
        // returning normally.
        private bool _canReturnNull = false;
        
        // Default result variable name; GetAddedData publishes whatever this holds at the time it
        // is called.
        private string _resultName = "ExecuteDIRPause_Result";
        
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // Reading this property can change the field. A null field is replaced by a new string
            // holder. A holder that is not filled in gets the [Global].NotificationServer
            // reference added, which Run then resolves when no address was configured.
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
            // Same pattern as the server address: a null field is rebuilt, and an unfilled holder
            // gets [Global].NSUsesHTTPS added before it is returned.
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
            // A null or empty name is replaced by [Global].NSAuthenticationToken and stored, so
            // this getter never returns an empty name.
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
        
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [VariableType(typeof(System.Guid), true, false)]
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        public ArrayBuilderDataType AssignedResources {
            get {
                return _AssignedResources;
            }
            set {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }
        
        // Read by Run after the service call to decide whether a null reply is accepted or turned
        // into an exception.
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        // Variable that Run writes the service reply into. Its Guid VariableType matches the type
        // GetAddedData declares for the same name.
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
        
        // Starts from a new InvalidReasonsList and adds nothing to it, so this method itself
        // contributes no invalid reasons.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        // Saves base state first, then each setting under a fixed key; the keys must match
        // ReadFromStream, including _NSuseHTTPS for the useHttps field. Backing fields are written
        // directly, so a getter default is saved only if that getter has already run.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // An exception while reading the token name is swallowed and the field is left as it
            // was; a null or empty value then falls back to the global token variable through the
            // SecurityToken getter.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Read only when the key is present, so older streams without it keep the holder built
            // by the field initializer.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without a presence check and directly replace the
            // fields.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(VariableOrValueDataType))));
            this._AssignedResources = ((ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType))));
        }
        
        // Resolves every input against the workflow data, calls the service, and stores the reply
        // under the result name.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Inputs are read through the properties rather than the fields, so the getter
                // defaults for address, HTTPS and token name apply. Direct casts throw if a
                // resolved value has another type.
                string instanceName = ((string)(this.instanceName.GetValue(data)));
                System.Guid[] _AssignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                // The as cast yields null instead of throwing when the resolved address is not a
                // string.
                string notificationServerName = (NotificationServerName.GetValue(data) as string);
                // Unboxing to bool fails if the flag resolves to null.
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // SecurityToken is a variable name, [Global].NSAuthenticationToken by default, and
                // the object stored under that name is cast to ProxySecurityToken.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[SecurityToken]));
                LorveTra.TasksService wrapper = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // The reply is stored before the null checks, so a rejected null still leaves the
                // result variable set to null.
                data[resultName] = wrapper.ExecuteDIRPause(instanceName, _AssignedResources, notificationServerName, securityToken, useHttps);
                // Null reply with MethodCanReturnNull set: Run ends normally with null stored.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Null reply without that flag: the error is logged when error logging is on and
                // then thrown. A non-null reply passes both checks and Run simply ends.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull != true))) {
                    Exception f = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, f);
                    throw f;
                }
            }
            catch (Exception e) {
                // Every failure, including the null-return exception above, has its message logged
                // at debug level and is rethrown with throw;, which keeps the original stack
                // trace.
                LogDebug(data, e.Message);
                throw;
            }
        }
    }
}
