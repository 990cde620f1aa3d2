/*
 * Exposes one remote task call as a workflow component. Run reads a run name, a Guid array of
 * filters or targets, the server address, the HTTPS flag and a security token from the workflow
 * data. It passes them to LorveTra.TasksService.ExecuteDefragmentComputer and stores the return
 * value under ResultVariableName. The SecurityToken, input and ResultVariableName setters rerun
 * IsValid(true). WriteToStream and ReadFromStream persist the same seven fields under fixed string
 * keys. GetAddedData tells the designer that the result variable holds a Guid.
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
    /// The category names joined into pages here are the same strings used in the Category
    /// attributes on the properties below; for example, NS Config and Authentication are joined
    /// under Notification Server.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [ComponentName("ExecuteDefragmentComputerComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteDefragmentComputerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {

    // Holds the name of the workflow variable that contains the ProxySecurityToken, not the token
    // itself. Run resolves it with data[SecurityToken]. The field stays null until it is set or
    // loaded.
    private string _securityToken;

    [VariableType(typeof(string), false)]
    [Category("NS Config")]
    [PropertyIndex(1)]
    [DisplayName("Notification Server Address")]
    public VariableOrValueDataType NotificationServerName {
        get {
            // Recreates the holder if it was set to null, so this getter never returns null.
            if ((this.notificationServerName == null)) {
                this.notificationServerName = new VariableOrValueDataType(typeof(string));
            }
            // This getter has a side effect: an address that is not filled in gets the global
            // NotificationServer variable added. Any read, including the one in Run, turns an
            // unset address into a reference to that global.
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
            // Same fallback as NotificationServerName: an unset flag becomes a reference to the
            // global NSUsesHTTPS variable.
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
            // A null or empty name is replaced by the global authentication token variable, and
            // that value is stored in the field. WriteToStream saves the field, not the property,
            // so the default is only persisted after this getter has run.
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
            // Unlike the NS Config properties, this getter supplies no default value.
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
            // The builder holds Guid entries, and Run casts its resolved value to Guid[].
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
            // In Run, true lets a null service result pass silently; false, the default, turns a
            // null result into an exception.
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
            // This is the key under which Run stores the service result and under which
            // GetAddedData declares it. It defaults to ExecuteDefragmentComputer_Result.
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
        // No reasons are added here, so the method returns whatever an empty InvalidReasonsList
        // yields. The rule attributes on the properties are not checked in this method.
        return ret.GetInvalidReasons();
    }

    /// <summary>
    /// Saves this component to a Stream, so that it can be loaded later
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream) {
        // Base state is written first, and ReadFromStream also reads the base first. Every key
        // here must match the key that ReadFromStream uses. The useHttps field is stored under
        // _NSuseHTTPS, not under its own field name.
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
        // A token entry that cannot be read is swallowed, and the field keeps its previous value.
        // If that value is null or empty, the SecurityToken getter supplies the global default.
        try {
            this._securityToken = stream.GetString("_securityToken");
        }
        catch {
        }
        // This value is loaded only when the key exists. Otherwise the field keeps its current
        // value, which for a newly constructed component is the initializer's new bool holder.
        if (stream.ContainsValue("_NSuseHTTPS")) {
            this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
        }
        // The remaining keys are read without a ContainsValue check or a try block.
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
            // A direct cast throws InvalidCastException when the resolved value has another type.
            // The outer catch logs that exception and rethrows it.
            var tmp_instanceName = ((string)(this.instanceName.GetValue(data)));
            var tmp_AssignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
            // Because this uses as, an address of another type becomes null instead of throwing,
            // and that null is passed on to the service.
            var tmp_NotificationServerName = (this.NotificationServerName.GetValue(data) as string);
            // Unboxing to bool throws NullReferenceException if the value resolves to null.
            var tmp_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
            // SecurityToken is a variable name, so the token object is looked up in the workflow
            // data under that name.
            ProxySecurityToken tmp_SecurityToken = ((ProxySecurityToken)(data[this.SecurityToken]));

            // A new service object is created on every Run, and nothing is kept between runs.
            var tmp_manager = new LorveTra.TasksService();

            string resultName = ResultVariableName;
            // The assignment happens before the null check, so a null result is written to the
            // result key whether or not the exception below is thrown.
            data[resultName] = tmp_manager.ExecuteDefragmentComputer(tmp_instanceName, tmp_AssignedResources, tmp_NotificationServerName, tmp_SecurityToken, tmp_UseHTTPS);

            // Example: with MethodCanReturnNull false, the default, a null result fails this test,
            // and the next test throws "Null return is not allowed". With MethodCanReturnNull
            // true, Run returns quietly.
            if (data[resultName] == null && MethodCanReturnNull) {
                return;
            }

            if (data[resultName] == null && !MethodCanReturnNull) {
                Exception nullReturn = new Exception("Null return is not allowed");
                // The error is logged only when error logging is enabled. The throw then passes
                // through the outer catch, which adds a debug entry with the same message.
                if (IsErrorEnabled) LogError(data, nullReturn);
                throw nullReturn;
            }

        }
        catch (Exception ex) {
            LogDebug(data, ex.Message);
            // throw; rethrows the original exception with its stack trace intact, so callers see
            // the cast or service failure itself.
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
        // ResultVariableName is read at call time, so renaming it in the designer changes the
        // declared name. The Guid type matches the VariableType attribute on ResultVariableName.
        dataToAdd.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
        return dataToAdd.ToArray();
    }

    // These initializers supply every default, and the empty constructor relies on them.
    // ReadFromStream replaces the values on load, except for the two guarded reads when their
    // entries are absent or unreadable.
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
    private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
    private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
    private bool _canReturnNull = false;
    private string _resultName = "ExecuteDefragmentComputer_Result";

    public ExecuteDefragmentComputerComponent() {
    }
}
}
