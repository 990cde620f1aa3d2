/*
 * Calls ExecuteEnablePowerShellSigningPolicy on a new LorveTra.TasksService as a single-path
 * workflow component, and stores the reply in the workflow data. The designer-edited properties
 * each hold a literal value or a variable name. Run resolves them against the data in order: run
 * name, filter/target Guid array, server address, HTTPS flag and a token. It then makes the call
 * and writes the reply under ResultVariableName. WriteToStream and ReadFromStream persist the same
 * backing fields under matching keys, and GetAddedData declares the result variable so later steps
 * can use it.
 */
#pragma warning disable 1591

namespace Jalmedor.TaskComponents {
    using System;
    using JalteZa.Components.Default.Security;


    /// <summary>
    ///ExecuteEnablePowerShellSigningPolicyComponent
    ///
    ///
    ///</summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
        "headers",
        "Input",
        "Output"})]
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
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_SMP_70)]
    [JalteZa.Core.ComponentNameAttribute("ExecuteEnablePowerShellSigningPolicyComponent (SMP 7)")]
    public class ExecuteEnablePowerShellSigningPolicyComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {

        // Run name passed as the first argument of the service call. It may be a literal or a
        // variable, and the not-empty rule attribute carries the message shown when neither is
        // given.
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Run Name")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                // Validation is re-run on every assignment, so the component's valid state follows
                // edits to this input.
                this.IsValid(true);
            }
        }

        // Guid array built from values or variables. Run casts its resolved value to Guid[], so it
        // must resolve to exactly that type.
        [System.ComponentModel.Category("Input")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), true, false)]
        [System.ComponentModel.DisplayName("Assigned Filters/Targets")]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
            get {
                return this._AssignedResources;
            }
            set {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }

        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // Recreates the holder if ReadFromStream left it null. When nothing is filled in, it
            // adds the [Global].NotificationServer variable as a fallback. The getter therefore
            // changes the field, and WriteToStream stores that change.
            get {
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if (this.notificationServerName.IsFilledIn() == false)
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }

        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // Same pattern as the server address: a null holder is rebuilt, and an empty one falls
            // back to the [Global].NSUsesHTTPS variable.
            get {
                if (this.useHttps == null)
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if (this.useHttps.IsFilledIn() == false)
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }

        [System.ComponentModel.Category("Authentication")]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            // Holds a variable name, not the token. A null or empty name is replaced by
            // [Global].NSAuthenticationToken, and Run later uses that name to look the token up in
            // the data.
            get {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        // Chooses Run's behaviour on a null reply. True leaves the null in the data and returns;
        // false, the default, logs and throws.
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }

        // Name of the data entry Run writes the reply to. GetAddedData declares this same name
        // with type Guid.
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Output")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, true)]
        [JalteZa.Framework.StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // Returns the reasons of a fresh, empty list, so this method adds no component-specific
        // checks.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        // Writes the backing fields rather than the properties, so a global fallback is stored
        // only if a getter has already added it. Every key here must match the one ReadFromStream
        // uses; for example, the useHttps field goes under "_NSuseHTTPS", not its field name.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Any failure while reading the token name is swallowed. The field then keeps its
            // previous value, and if that is null or empty, the getter supplies the global token
            // name.
            try {
                this._securityToken = stream.GetString("_securityToken");
            } catch {
            }
            // Read only when the key exists. Otherwise the field keeps its initial holder, and
            // UseHTTPS falls back to [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read with no presence check. If this yields null, the NotificationServerName getter
            // rebuilds the holder on next use.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        // All inputs are resolved and cast before the service call, so a bad cast stops Run before
        // any request is sent. Every exception, including the null-result one, reaches the catch
        // below.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                string instanceName = ((string)(this.instanceName.GetValue(data)));
                // An unresolved or differently typed value throws InvalidCastException here, for
                // example a single Guid instead of an array.
                System.Guid[] assignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                // "as string" turns a value of another type into null instead of throwing. The
                // (bool) cast on the next line throws if its value is null or not a bool.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looks the token object up by the name held in SecurityToken. A non-null entry of
                // another type throws InvalidCastException.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[this.SecurityToken]));
                // A new helper is made for each run, so no service state is kept between runs.
                LorveTra.TasksService wsHelper = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // The reply is stored before the null checks. With MethodCanReturnNull true, a
                // null result therefore stays in the data under resultName.
                data[resultName] = wsHelper.ExecuteEnablePowerShellSigningPolicy(instanceName, assignedResources, notificationServerName, securityToken, useHttps);
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // With null disallowed, the error is logged only if error logging is enabled, then
                // thrown. The catch below also logs its message at debug level.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception nullException = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) {
                        this.LogError(data, nullException);
                    }
                    throw nullException;
                }
            } catch (System.Exception custom) {
                this.LogDebug(data, custom.Message);
                // "throw;" rethrows the same exception object, so callers keep its original stack
                // trace.
                throw;
            }
        }

        // Declares one output: the current ResultVariableName, typed Guid. Renaming the result
        // therefore renames what later steps see.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> values = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            values.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return values.ToArray();
        }

        // Holders start as empty typed values, so a new component has non-null inputs before any
        // stream is read.
        JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        // False by default, so a null reply makes Run throw unless the designer enables it.
        private bool _canReturnNull = false;

        // Default result name, kept unless the designer or a stored stream supplies another.
        private string _resultName = "ExecuteEnablePowerShellSigningPolicy_Result";

        // Starts null, so the first SecurityToken read sets it to [Global].NSAuthenticationToken.
        private string _securityToken;

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Typed for Guid elements, matching the Guid[] cast in Run.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
    }
}
#pragma warning restore 1591
