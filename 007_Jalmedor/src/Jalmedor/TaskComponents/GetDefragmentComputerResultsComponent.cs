/*
 * Fetches a remote GetDefragmentComputerResults result inside a workflow. Run resolves two Guids,
 * the server address, the HTTPS flag and a named security token from the workflow data. It passes
 * them to a new LorveTra.TasksService and stores the returned DefragmentComputerOutput under
 * ResultVariableName. A null return is allowed only when MethodCanReturnNull is true; otherwise it
 * is logged and thrown. The component's settings are saved and restored through paired
 * WriteToStream and ReadFromStream keys, and GetAddedData advertises the result variable and its
 * type to the designer.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.Collections.Generic;
    using JalteZa.Core;
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    using System.ComponentModel;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// The categories used on the properties below, such as NS Config, Authentication, Input and
    /// Output, are the strings these attributes join into pages.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ComponentName("GetDefragmentComputerResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetDefragmentComputerResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {

    // Stores the name of the workflow variable that holds the ProxySecurityToken. Run resolves the
    // token through data[SecurityToken].
    private string _securityToken;

    [VariableType(typeof(string), false)]
    [Category("NS Config")]
    [PropertyIndex(1)]
    [DisplayName("Notification Server Address")]
    public VariableOrValueDataType NotificationServerName {
        get {
            // Replaces a null holder with a new string holder, so the getter never returns null.
            if ((this.notificationServerName == null)) {
                this.notificationServerName = new VariableOrValueDataType(typeof(string));
            }
            // When no address is filled in, the global NotificationServer variable is added to the
            // holder. Reading this property therefore changes it.
            if ((this.notificationServerName.IsFilledIn() == false)) {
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
    [DisplayName("Use HTTPS")]
    [PropertyIndex(2)]
    public VariableOrValueDataType UseHTTPS {
        get {
            if ((this.useHttps == null)) {
                this.useHttps = new VariableOrValueDataType(typeof(bool));
            }
            // The same pattern applies here: an unfilled flag refers to the global NSUsesHTTPS
            // variable after the first read.
            if ((this.useHttps.IsFilledIn() == false)) {
                this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
            }
            return this.useHttps;
        }
        set {
            this.useHttps = value;
        }
    }

    [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Authentication")]
    [PropertyIndex(1)]
    public string SecurityToken {
        get {
            // A null or empty name is replaced by the global token variable name and kept in the
            // field. Until this getter runs, WriteToStream persists the raw value.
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

    [VariableType(typeof(System.Guid))]
    [Category("Input")]
    public VariableOrValueDataType instanceGuid {
        get {
            // This is the first Guid passed to the service. The getter has no null fallback, and
            // Run unboxes the resolved value directly.
            return this._instanceGuid;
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
            // This is the second Guid passed to the service; it is handled like instanceGuid.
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
            // False, the default, makes a null service result an error in Run; true accepts it.
            return this._canReturnNull;
        }
        set {
            this._canReturnNull = value;
        }
    }

    [Category("Output")]
    [VariableType(typeof(LorveTra.DefragmentComputerOutput), false, true)]
    [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName {
        get {
            // Names the data key for the DefragmentComputerOutput result. The default is
            // GetDefragmentComputerResults_Result.
            return this._resultName;
        }
        set {
            this._resultName = value;
            this.IsValid(true);
        }
    }

    /// <summary>
    /// Validates this Instance
    /// </summary>
    /// <returns>The Invalid reasons, which are null if this Instance is valid</returns>
    protected override InvalidReason[] RunValidation() {
        // Initialise the Invalid Messages
        InvalidReasonsList ret = new InvalidReasonsList();
        // Nothing is added to the list, so this method reports no reasons of its own.
        return ret.GetInvalidReasons();
    }

    /// <summary>
    /// Saves this component to a Stream, so that it can be loaded later
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream) {
        // Base fields are written first. Each key must match its counterpart in ReadFromStream,
        // and useHttps is saved as _NSuseHTTPS.
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", this._securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
        stream.AddValue("_instanceGuid", this._instanceGuid);
        stream.AddValue("_resourceGuid", this._resourceGuid);
    }

    /// <summary>
    /// Takes a Stream and loads in all it's Values
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream) {
        base.ReadFromStream(stream);
        try {
            // A failed token read is ignored and the field keeps its prior value. The
            // SecurityToken getter covers a null or empty result with the global default.
            this._securityToken = stream.GetString("_securityToken");
        }
        catch {
        }
        // When the key is absent, the field keeps its current holder, and the UseHTTPS getter
        // supplies the global flag if that holder is unset.
        if (stream.ContainsValue("_NSuseHTTPS")) {
            this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
        }
        // The remaining entries are read directly, without the presence check or try block used
        // above.
        this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
        this._instanceGuid = ((VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType))));
        this._resourceGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType))));
    }

    /// <summary>
    /// A method which executes this instance
    /// </summary>
    /// <param name="data">The data for this Component</param>
    public override void Run(IData data) {
        try {
            // Unboxing to Guid throws NullReferenceException for a null value and
            // InvalidCastException for any other type. The outer catch logs either exception and
            // rethrows it.
            var tmp_instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
            var tmp_resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
            // The as operator turns an address that is not a string into null rather than
            // throwing.
            var tmp_NotificationServerName = (this.NotificationServerName.GetValue(data) as string);
            // A null flag value makes this unboxing throw NullReferenceException.
            var tmp_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
            // The token object is read from the data under the configured variable name.
            ProxySecurityToken tmp_SecurityToken = ((ProxySecurityToken)(data[this.SecurityToken]));

            // Every Run builds a fresh TasksService; no instance is shared across runs.
            var tmp_manager = new LorveTra.TasksService();

            string resultName = ResultVariableName;
            // The result is assigned before the null checks, so the key is set even when a null
            // result leads to the exception below.
            data[resultName] = tmp_manager.GetDefragmentComputerResults(tmp_instanceGuid, tmp_resourceGuid, tmp_NotificationServerName, tmp_SecurityToken, tmp_UseHTTPS);

            // Example: a null result with MethodCanReturnNull true ends Run here, and with false
            // the next block throws "Null return is not allowed".
            if (data[resultName] == null && MethodCanReturnNull) {
                return;
            }

            if (data[resultName] == null && !MethodCanReturnNull) {
                Exception nullReturn = new Exception("Null return is not allowed");
                // The error is logged only if IsErrorEnabled is set. The outer catch then adds a
                // debug entry before rethrowing.
                if (IsErrorEnabled) LogError(data, nullReturn);
                throw nullReturn;
            }

        }
        catch (Exception ex) {
            LogDebug(data, ex.Message);
            // throw; preserves the original exception and its stack trace for the caller.
            throw;
        }
    }

    /// <summary>
    /// This method is used to list that data that this component might add
    /// to the workflow instance data.
    /// i.e. This component might add instance data called "ProductName" which
    /// is a System.String
    /// This method is to help the Workflow designer create components which use
    /// the data.
    /// </summary>
    /// <returns></returns>
    public DataDefinition[] GetAddedData() {
        //
        // Be sure to keep this method up to date with the data that this component adds to the workflow
        //
        List<DataDefinition> dataToAdd = new List<DataDefinition>();
        // The name comes from ResultVariableName at call time. The declared
        // DefragmentComputerOutput type matches the VariableType attribute on that property.
        dataToAdd.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.DefragmentComputerOutput), false));
        return dataToAdd.ToArray();
    }

    // All defaults come from these initializers because the constructor body is empty.
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
    private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
    private bool _canReturnNull = false;
    private string _resultName = "GetDefragmentComputerResults_Result";

    public GetDefragmentComputerResultsComponent() {
    }
}
}
