/*
 * Wraps one remote task call as a workflow step that runs a named process against a list of filter
 * or target GUIDs. Designer-facing properties hold each input as either a literal or a workflow
 * variable reference. Run resolves all of them against the step's IData, creates a TasksService,
 * calls ExecuteEndaProcess and writes the reply into the data under ResultVariableName. The
 * notification-server address, HTTPS flag and security token fall back to global variables when
 * left blank. WriteToStream and ReadFromStream persist the same fields under matching keys, and
 * GetAddedData declares the variable that Run adds.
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
    [ComponentNameAttribute("ExecuteEndaProcessComponent (SMP 7)")]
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
    public class ExecuteEndaProcessComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        // Source of the server address; the NotificationServerName getter fills it with a global
        // variable reference when it is blank.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Holds the name of a data variable, not a token; Run fetches the token object from the
        // data by this name.
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _PROCESSNAME = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // When false, Run treats a null service reply as an error; when true, it leaves null in
        // the result variable and returns normally.
        private bool _canReturnNull = false;
        // Default output variable name; Run stores the reply under it and GetAddedData declares
        // it.
        private string _resultName = @"ExecuteEndaProcess_Result";
        [DisplayNameAttribute("Notification Server Address")]
        [VariableTypeAttribute(typeof(string), false)]
        [PropertyIndexAttribute(1)]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // Recreates the field if it is null, then adds a reference to
            // [Global].NotificationServer if nothing is filled in. An untouched component
            // therefore reads the address from that global, and a read can change state. Run goes
            // through this property, but WriteToStream writes the raw field, so a blank value that
            // was never read is saved blank.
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
            // Uses the same lazy default as the address: a blank value becomes a reference to
            // [Global].NSUsesHTTPS. Run unboxes the resolved value to bool, so it must resolve to
            // a non-null bool or the cast throws.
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
            // A null or empty name is replaced by [Global].NSAuthenticationToken and stored. The
            // getter therefore never returns empty, and clearing the property through the setter
            // reverts it to the global on the next read.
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
        [VariableTypeAttribute(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute]
        [CategoryAttribute("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType PROCESSNAME {
            get {
                return _PROCESSNAME;
            }
            set {
                _PROCESSNAME = value;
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
        // Builds an empty reason list and returns it, so this override adds no invalid reasons of
        // its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidreasonslist = new InvalidReasonsList();
            return invalidreasonslist.GetInvalidReasons();
        }
        // Writes the base state first, then each field under a fixed key. ReadFromStream must use
        // the same keys; note that the HTTPS flag is stored as "_NSuseHTTPS", not under its field
        // name.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
            stream.AddValue("_PROCESSNAME", _PROCESSNAME);
        }
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed token read is swallowed and the field keeps its current value; the
            // SecurityToken getter then falls back to the global token variable.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // This key is read only when present. Older streams without it keep the blank value
            // from the field initialiser, which the UseHTTPS getter turns into the global
            // reference.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the token and the HTTPS flag, this key and the ones after it are read with no
            // presence check or guard.
            notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            _PROCESSNAME = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_PROCESSNAME", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        // Resolves every input first, then makes one service call. Any exception, including the
        // null-result one, has its message logged at debug level and is rethrown with throw;,
        // which keeps the original stack trace.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // The direct casts throw InvalidCastException if a variable resolves to the wrong
                // type. The address uses as instead, so a non-string value becomes null rather
                // than throwing.
                System.String instanceName_localVar = ((System.String)(this.instanceName.GetValue(data)));
                System.Guid[] AssignedResources_localVar = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                System.String PROCESSNAME_localVar = ((System.String)(this.PROCESSNAME.GetValue(data)));
                System.String NotificationServerName_localVar = (this.NotificationServerName.GetValue(data) as System.String);
                // Unboxing a null value to bool throws NullReferenceException, which the catch
                // logs and rethrows.
                System.Boolean UseHTTPS_localVar = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // SecurityToken is a variable name, not a value; the token object is looked up
                // directly in the data under that name and cast.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_localVar = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A new service proxy is created on each run, so no connection state carries over
                // between runs.
                LorveTra.TasksService theService = new LorveTra.TasksService();
                System.String __resultName = this.ResultVariableName;
                // The reply is written before it is checked. When MethodCanReturnNull is false and
                // the reply is null, the result variable is already set to null when the exception
                // is thrown.
                data[__resultName] = theService.ExecuteEndaProcess(instanceName_localVar, AssignedResources_localVar, PROCESSNAME_localVar, NotificationServerName_localVar, SecurityToken_localVar, UseHTTPS_localVar);
                if (((data[__resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Null result with nulls disallowed: the exception is logged as an error only when
                // error logging is enabled, then thrown; the catch below logs it again at debug
                // level.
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
        // Reads ResultVariableName at call time, so renaming the output changes the variable name
        // that later steps are told about. The declared type is Guid.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> adt = new System.Collections.Generic.List<DataDefinition>();
            adt.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return adt.ToArray();
        }
    }
}
