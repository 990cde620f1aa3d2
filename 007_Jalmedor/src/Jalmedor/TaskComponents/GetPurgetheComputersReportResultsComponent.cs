/*
 * Retrieves purge-computers report results with GetPurgetheComputersReportResults on a new
 * LorveTra.TasksService, as a single-path workflow component. Run resolves an instance Guid, a
 * resource Guid, the server address and the HTTPS flag, and looks up a token in the data. It then
 * passes all five to the call and stores the reply under ResultVariableName as a
 * PurgetheComputersReportOutput. MethodCanReturnNull decides whether a null reply is kept or
 * raised as an exception. WriteToStream and ReadFromStream pair up on the same keys, and
 * GetAddedData announces the result variable to later steps.
 */
#pragma warning disable 1591

namespace Jalmedor.TaskComponents {
    using System;
    using JalteZa.Components.Default.Security;


    /// <summary>
    ///GetPurgetheComputersReportResultsComponent
    ///
    ///
    ///</summary>
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [JalteZa.Core.ComponentNameAttribute("GetPurgetheComputersReportResultsComponent (SMP 7)")]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
        "Configuration",
        "Input",
        "Output",
        "Notification Server",
        "Settings"})]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_SMP_70)]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
        "headers",
        "Input",
        "Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
        "NS Config",
        "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
        "Others"})]
    public class GetPurgetheComputersReportResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {

        // First Guid input. Its resolved value goes through a (Guid) cast in Run, which throws on
        // null or on any other type.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid))]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                // Re-runs validation on each assignment, keeping the component's valid state
                // current with this input.
                this.IsValid(true);
            }
        }

        // Second Guid input, handled the same way as instanceGuid and passed as the resource
        // argument.
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid))]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }

        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // Rebuilds a null holder, which ReadFromStream can leave behind. An empty holder gets
            // the [Global].NotificationServer variable, so the global address is used when none is
            // set.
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

        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // Same fallback scheme for the HTTPS flag, using [Global].NSUsesHTTPS. Because the
            // getter edits the field, a later WriteToStream stores the fallback.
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

        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Authentication")]
        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken {
            // Returns a variable name, not a token. A missing name is set to
            // [Global].NSAuthenticationToken, and Run uses it as the key into the data.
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

        // If true, Run returns quietly on a null reply; if false, the default, it logs and throws.
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }

        // Where Run puts the reply. The attribute and GetAddedData both give its type as
        // PurgetheComputersReportOutput.
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Output")]
        [JalteZa.Core.VariableTypeAttribute(typeof(LorveTra.PurgetheComputersReportOutput), false, true)]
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

        // Builds an empty reasons list and returns it, adding no checks of its own.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        // Fields are written directly, so getter fallbacks are stored only once those getters have
        // run. The key names must stay in step with ReadFromStream; the useHttps field uses
        // "_NSuseHTTPS".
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
            // Errors reading the token name are dropped. The field keeps what it had, and the
            // getter covers a null or empty value with the global name.
            try {
                this._securityToken = stream.GetString("_securityToken");
            } catch {
            }
            // Only read when present. Without it, the initial holder stays and the getter falls
            // back to [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // No presence check here. A null read is recovered later by the NotificationServerName
            // getter.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }

        // Inputs are all resolved before the request, so a bad Guid, bool or token cast ends Run
        // without calling the service. Exceptions are logged at debug level and rethrown as they
        // are.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                // A value of another type becomes null through "as" instead of throwing; the bool
                // cast that follows throws on null.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                // Gets the token object stored under the name in SecurityToken. A value of another
                // type throws InvalidCastException.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[this.SecurityToken]));
                // Created anew for each run, so no helper state is shared between runs.
                LorveTra.TasksService wsHelper = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;
                // Stored before the null checks, so an accepted null result is left in the data
                // under resultName.
                data[resultName] = wsHelper.GetPurgetheComputersReportResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttps);
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // A disallowed null is logged as an error when error logging is enabled, then
                // thrown. The catch below logs it once more at debug level.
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
                // "throw;" keeps the original exception and stack trace for the caller.
                throw;
            }
        }

        // Declares the single output, using the current ResultVariableName with type
        // PurgetheComputersReportOutput.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> values = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            values.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.PurgetheComputersReportOutput), false));
            return values.ToArray();
        }

        // Starts with a typed, empty holder; ReadFromStream may overwrite it with null, which the
        // getter handles.
        JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));

        // False by default: a null reply makes the run fail.
        private bool _canReturnNull = false;

        // Default output name until the designer or a loaded stream changes it.
        private string _resultName = "GetPurgetheComputersReportResults_Result";

        // Null at first; the SecurityToken getter fills in the global token name on first read.
        private string _securityToken;

        // Both Guid inputs begin as empty Guid-typed holders and are replaced when a stream is
        // read.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
    }
}
#pragma warning restore 1591
