/*
 * Wraps one remote call on the TasksService proxy as a workflow step. Run resolves the run name,
 * server address, HTTPS flag and security token from the process data. It passes them to
 * ExecuteEnableGlobalAlvovioManagementAgentSettings and stores the reply under ResultVariableName.
 * Empty server, HTTPS and token settings fall back to global variable names. WriteToStream and
 * ReadFromStream persist the same six fields under matching keys, and GetAddedData declares the
 * variable that Run fills.
 */
namespace Jalmedor.TaskComponents {
[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
    "headers",
    "Input",
    "Output"})]
[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v70)]
[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[JalteZa.Core.ComponentName("ExecuteEnableGlobalAlvovioManagementAgentSettingsComponent (SMP 7)")]
[JalteZa.Core.ComponentCategory("Alvovio.SMP 7.Tasks")]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
    "Others"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {
    "NS Config",
    "Authentication"})]
[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {
    "Configuration",
    "Input",
    "Output",
    "Notification Server",
    "Settings"})]
[JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
public class ExecuteEnableGlobalAlvovioManagementAgentSettingsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
    
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
    
    private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
    
    [System.ComponentModel.DisplayName("Notification Server Address")]
    [System.ComponentModel.Category("NS Config")]
    [JalteZa.Core.VariableType(typeof(string), false)]
    [JalteZa.Core.PropertySheets.PropertyIndex(1)]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
        // If the holder is missing it is rebuilt, and if nothing is filled in the variable
        // "[Global].NotificationServer" is added. Reading the property can therefore change the
        // field. WriteToStream saves the field directly, so it only sees this default after a
        // read.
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
    
    [System.ComponentModel.DisplayName("Use HTTPS")]
    [System.ComponentModel.Category("NS Config")]
    [JalteZa.Core.VariableType(typeof(bool), false)]
    [JalteZa.Core.PropertySheets.PropertyIndex(2)]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
        // This is the same lazy default as the server address, here pointing at
        // "[Global].NSUsesHTTPS". Run unboxes the resolved value to bool, so that variable must
        // hold a bool.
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
    
        // Holds the name of a data variable, not the token itself. Run looks the token up in the
        // process data by this name.
        private string _securityToken;
    
    [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Category("Authentication")]
    [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
    [JalteZa.Core.PropertySheets.PropertyIndex(1)]
    public string SecurityToken {
        get {
            // A null or empty name is replaced by "[Global].NSAuthenticationToken" and kept, so
            // the lookup in Run always has a key.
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
    
        // Unlike the NS Config fields, this field gets no default in its getter, and the rule
        // attribute on the property asks for it to be filled in.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
    
    [System.ComponentModel.Category("Input")]
    [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
    [System.ComponentModel.DisplayName("Run Name")]
    [JalteZa.Core.VariableType(typeof(string))]
    public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
        get {
            return this._instanceName;
        }
        set {
            this._instanceName = value;
            this.IsValid(true);
        }
    }
    
        private bool _canReturnNull = false;
    
    [System.ComponentModel.Category("output")]
    public bool MethodCanReturnNull {
        get {
            return this._canReturnNull;
        }
        set {
            this._canReturnNull = value;
        }
    }
    
    [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
    [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
    [System.ComponentModel.Category("Output")]
    public string ResultVariableName {
        get {
            return this._resultName;
        }
        set {
            this._resultName = value;
            this.IsValid(true);
        }
    }
    
        private string _resultName = "ExecuteEnableGlobalAlvovioManagementAgentSettings_Result";
    
    protected override JalteZa.Framework.InvalidReason[] RunValidation() {
        JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
        return reasons.GetInvalidReasons();
    }
    
    // Writes backing fields, not properties, so defaults the getters have not yet applied are not
    // saved. The HTTPS flag goes under the key "_NSuseHTTPS", not its field name, and
    // ReadFromStream must use the same key.
    public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", this._securityToken);
        stream.AddValue("notificationServerName", this.notificationServerName);
        stream.AddValue("_NSuseHTTPS", this.useHttps);
        stream.AddValue("_canReturnNull", this._canReturnNull);
        stream.AddValue("_resultName", this._resultName);
        stream.AddValue("_instanceName", this._instanceName);
    }
    
    public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
        base.ReadFromStream(stream);
        // A failed read of the token name is swallowed and the field keeps its value. The
        // SecurityToken getter then supplies the global default if that value is empty.
        try {
            this._securityToken = stream.GetString("_securityToken");
        }
        catch {
        }
        // A stream without this key keeps the field initializer's empty holder, which the UseHTTPS
        // getter points at the global variable on first read.
        if (stream.ContainsValue("_NSuseHTTPS")) {
            this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
        }
        this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        this._canReturnNull = stream.GetBoolean("_canReturnNull");
        this._resultName = stream.GetString("_resultName");
        this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
    }
    
    // All inputs are resolved before the proxy is created, so a missing or mistyped input fails
    // before any service call. Every exception, including the null-reply one thrown below, passes
    // through the closing catch.
    public override void Run(JalteZa.Core.Data.IData data) {
        try {
            // Retrieve values
            string pinstanceName = ((string)(this.instanceName.GetValue(data)));
            string pnotificationServerName = (this.NotificationServerName.GetValue(data) as string);
            // This is an unboxing cast. A null value or a non-bool value, such as a variable
            // holding the text "true", throws here.
            bool pUseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
            // Looks the token up by the name in SecurityToken, by default
            // "[Global].NSAuthenticationToken". A value of another type fails the cast.
            JalteZa.Components.Default.Security.ProxySecurityToken psecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
            
            LorveTra.TasksService proxyservice = new LorveTra.TasksService();
            
            // Create a local variable pointing to the output field by name.
            string fieldName = this.ResultVariableName;

            // The reply is stored before it is checked, so a rejected null reply still leaves the
            // result variable set to null in the data.
            data[fieldName] = proxyservice.ExecuteEnableGlobalAlvovioManagementAgentSettings(pinstanceName, pnotificationServerName, psecurityToken, pUseHTTPS);
            if (((data[fieldName] == null) 
                        && (this.MethodCanReturnNull == true))) {
                return;
            }
            if (((data[fieldName] == null) 
                        && (this.MethodCanReturnNull == false))) {
                // When MethodCanReturnNull is false, a null reply becomes an error. It is logged
                // as one if error logging is enabled, then thrown.
                System.Exception exception1 = new System.Exception("Null return is not allowed");
                if (this.IsErrorEnabled) this.LogError(data, exception1);
                throw exception1;
            }
        }
        catch (System.Exception exception) {
            // Logs the message at debug level and rethrows with the original stack trace. As a
            // result, a null-reply error is logged twice: once as an error and once here.
            this.LogDebug(data, exception.Message);
            throw;
        }
    }
    
    // Declares one output, the variable named by ResultVariableName, typed as Guid. Run writes the
    // service reply under that same name.
    public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
        System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> addedData = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
        addedData.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
        return addedData.ToArray();
    }
}
}
