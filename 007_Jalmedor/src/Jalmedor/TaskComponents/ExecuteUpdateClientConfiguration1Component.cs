/*
 * Exposes the remote ExecuteUpdateClientConfiguration1 task call as a workflow component. Run
 * resolves a run name, a Guid array of filters or targets, the server address, the HTTPS flag and
 * a named security token from the workflow data. It hands them to a new LorveTra.TasksService and
 * writes the return value to the variable named by ResultVariableName. A null return is accepted
 * only when MethodCanReturnNull is set. Configuration is persisted through matching WriteToStream
 * and ReadFromStream keys, and GetAddedData declares the result as a Guid.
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
    /// The category strings joined here match the Category attributes on the properties below; for
    /// example, Input and Output are grouped under Configuration.
    /// </summary>
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteUpdateClientConfiguration1Component (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateClientConfiguration1Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {

    // Holds the name of a workflow variable, not a token object. Run uses this name to fetch the
    // ProxySecurityToken from the data.
    private string _securityToken;

    [VariableType(typeof(string), false)]
    [Category("NS Config")]
    [PropertyIndex(1)]
    [DisplayName("Notification Server Address")]
    public VariableOrValueDataType NotificationServerName {
        get {
            // Rebuilds the holder when it has been set to null, so callers always receive an
            // object.
            if ((this.notificationServerName == null)) {
                this.notificationServerName = new VariableOrValueDataType(typeof(string));
            }
            // Reading this property changes it: a holder that is not filled in gets the global
            // NotificationServer variable appended. As a result, Run falls back to that global
            // when no address was configured.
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
            // An unset flag is pointed at the global NSUsesHTTPS variable in the same way as the
            // server address.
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
            // When the stored name is null or empty, the global authentication token variable name
            // is written into the field and returned. The field only holds this default once the
            // getter has run, and WriteToStream saves the raw field.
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

    [VariableType(typeof(string))]
    [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
    [Category("Input")]
    [DisplayName("Run Name")]
    public VariableOrValueDataType instanceName {
        get {
            // No fallback is applied here; Run calls GetValue on this holder directly.
            return this._instanceName;
        }
        set {
            this._instanceName = value;
            this.IsValid(true);
        }
    }

    [VariableType(typeof(System.Guid), true, false)]
    [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
    [Category("Input")]
    [DisplayName("Assigned Filters/Targets")]
    public ArrayBuilderDataType AssignedResources {
        get {
            // Run expects this builder to resolve to a Guid[] and casts it to one.
            return this._AssignedResources;
        }
        set {
            this._AssignedResources = value;
            this.IsValid(true);
        }
    }

    [Category("output")]
    public bool MethodCanReturnNull {
        get {
            // Controls how Run treats a null service result: false, the default, raises an
            // exception, and true returns without error.
            return this._canReturnNull;
        }
        set {
            this._canReturnNull = value;
        }
    }

    [Category("Output")]
    [VariableType(typeof(System.Guid), false, true)]
    [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ResultVariableName {
        get {
            // Names the data key that Run writes and GetAddedData declares. The default is
            // ExecuteUpdateClientConfiguration1_Result.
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
        // The list is left empty, so this method contributes no invalid reasons of its own.
        return ret.GetInvalidReasons();
    }

    /// <summary>
    /// Saves this component to a Stream, so that it can be loaded later
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream) {
        // The base class is saved before these fields. The key strings here and in ReadFromStream
        // must stay identical, including _NSuseHTTPS for the useHttps field.
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", this._securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
        stream.AddValue("_instanceName", this._instanceName);
        stream.AddValue("_AssignedResources", this._AssignedResources);
    }

    /// <summary>
    /// Takes a Stream and loads in all it's Values
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream) {
        base.ReadFromStream(stream);
        // If the token entry cannot be read, the exception is discarded and the field is left
        // unchanged. The getter later replaces a null or empty value with the global default.
        try {
            this._securityToken = stream.GetString("_securityToken");
        }
        catch {
        }
        // When _NSuseHTTPS is absent, the field keeps its current holder. The UseHTTPS getter then
        // points that holder at the global flag if it is unset.
        if (stream.ContainsValue("_NSuseHTTPS")) {
            this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
        }
        // Unlike the two entries above, these keys are read with no presence check or try block.
        this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
        this._instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(VariableOrValueDataType))));
        this._AssignedResources = ((ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType))));
    }

    /// <summary>
    /// A method which executes this instance
    /// </summary>
    /// <param name="data">The data for this Component</param>
    public override void Run(IData data) {
        try {
            // The string and Guid[] casts throw InvalidCastException if the data holds another
            // type. The outer catch logs the exception and rethrows it.
            var tmp_instanceName = ((string)(this.instanceName.GetValue(data)));
            var tmp_AssignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
            // The as operator yields null for a value that is not a string, and that null reaches
            // the service call unchanged.
            var tmp_NotificationServerName = (this.NotificationServerName.GetValue(data) as string);
            // A null value here makes the unboxing cast throw NullReferenceException.
            var tmp_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
            // The token is fetched from the data by the configured variable name and cast to
            // ProxySecurityToken.
            ProxySecurityToken tmp_SecurityToken = ((ProxySecurityToken)(data[this.SecurityToken]));

            // Each Run creates its own TasksService instance.
            var tmp_manager = new LorveTra.TasksService();

            string resultName = ResultVariableName;
            // The result is stored before any null test, so a null return is already assigned to
            // the key when the checks below run.
            data[resultName] = tmp_manager.ExecuteUpdateClientConfiguration1(tmp_instanceName, tmp_AssignedResources, tmp_NotificationServerName, tmp_SecurityToken, tmp_UseHTTPS);

            // Worked case: a null result with MethodCanReturnNull true returns here. With
            // MethodCanReturnNull false, the next block throws "Null return is not allowed".
            if (data[resultName] == null && MethodCanReturnNull) {
                return;
            }

            if (data[resultName] == null && !MethodCanReturnNull) {
                Exception nullReturn = new Exception("Null return is not allowed");
                // The error entry depends on IsErrorEnabled. The exception then reaches the outer
                // catch and is also logged at debug level.
                if (IsErrorEnabled) LogError(data, nullReturn);
                throw nullReturn;
            }

        }
        catch (Exception ex) {
            LogDebug(data, ex.Message);
            // The bare throw keeps the original stack trace, so the workflow sees the real
            // failure.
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
        // The declared name follows the current ResultVariableName. The Guid type agrees with the
        // VariableType attribute on that property.
        dataToAdd.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
        return dataToAdd.ToArray();
    }

    // Defaults for a new component come only from these initializers, because the constructor is
    // empty.
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
    private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
    private bool _canReturnNull = false;
    private string _resultName = "ExecuteUpdateClientConfiguration1_Result";

    public ExecuteUpdateClientConfiguration1Component() {
    }
}
}
