/*
 * Three workflow components each call one method on a new LorveTra.TasksService client and store
 * what it returns in a workflow variable. The first passes a run name and an array of Guids. The
 * other two pass an instance Guid and a resource Guid, and they differ only in the service method
 * they call and the result type they declare. In every component, the server address, the HTTPS
 * flag and the security token name fall back to global variable names when left empty.
 * WriteToStream and ReadFromStream persist the same fields under matching keys. Run resolves the
 * inputs against the IData, writes the result under ResultVariableName, and throws on a null
 * result unless MethodCanReturnNull is set; GetAddedData declares that same variable for the
 * designer.
 */
using System;
using System.Text;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;


#pragma warning disable 1591
namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The attributes group the property categories into the pages "Notification Server",
    /// "Configuration" and "Advanced", and fix the page order. They also set the designer name,
    /// category and image, and pass Version.SMP7 to HideIfNSVersionNotRegistered. The field and
    /// property logic below is repeated almost line for line in the two classes that follow, so a
    /// change here usually has to be made in all three.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {"NS Config", "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {"headers", "Input", "Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { @"Others"})]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [JalteZa.Core.ComponentNameAttribute("ExecuteUpdateASFConfigurationSettingsComponent (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute(@"Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateASFConfigurationSettingsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded {
        
        // The field is created up front, but the getter still checks for null, because the setter
        // and ReadFromStream can both assign null here.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;

        [CategoryAttribute("NS Config")]
        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // The getter fills in a default as a side effect: when the value is not filled in, it
            // adds the global variable name so that GetValue in Run reads the address from that
            // variable. WriteToStream reads the field directly, not through this getter, so an
            // empty value is saved as it is unless the getter has already run.
            get {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                // Unlike the input setters below, this setter does not call IsValid(true) after
                // storing the value.
                this.notificationServerName = value;
            }
        }

        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [JalteZa.Core.VariableType(typeof(bool), false)]
        [CategoryAttribute("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // This follows the same pattern as NotificationServerName: it rebuilds the value when
            // null, then adds the global HTTPS variable when nothing is filled in. Run unboxes the
            // result to bool.
            get {
                if ((this.useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [CategoryAttribute("Authentication")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            // The field holds a variable name, not the token itself. When the name is null or
            // empty, the getter stores the global name and returns it, and Run later looks that
            // name up in the data and casts the value to ProxySecurityToken.
            get {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    // Load from the Global Variable
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        

        
        // This holds the run name input, which the not-empty rule on the property requires; Run
        // casts its resolved value to string.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.String))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [System.ComponentModel.DisplayName("Run Name")]
        public  JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
            get {
                return this._instanceName;
            }
            set {
                this._instanceName = value;
                this.IsValid(true);
            }
        }
        

        
        // This builds an array of Guids from variables or values; Run casts the resolved value to
        // Guid[], and the not-empty rule on the property requires at least an entry.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        [System.ComponentModel.DisplayName("Assigned Filters/Targets")]
        public  JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
            get {
                return this._AssignedResources;
            }
            set {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }
        

        // This flag decides how Run treats a null result: true returns quietly, leaving null in
        // the result variable, and false, the default, logs and throws.
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            set {
                this._canReturnNull = value;
            }
            
            get{
                return this._canReturnNull;
            }
        }

        private bool _canReturnNull = false;

        // This is the default name of the variable that Run writes. GetAddedData declares this
        // name with type Guid, matching the VariableType on ResultVariableName.
        private string _resultName =  "ExecuteUpdateASFConfigurationSettings_Result";
        
        [CategoryAttribute("Output")]
        [JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        public ExecuteUpdateASFConfigurationSettingsComponent() {
        }

        // This creates an empty InvalidReasonsList and adds nothing, so this override returns no
        // reasons of its own.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // The base state is written first and then each field under a fixed key; these keys must
        // stay identical to the ones ReadFromStream reads. For example, the HTTPS value is stored
        // under "_NSuseHTTPS", not under its field name.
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
        
        // The base state is read first. The token and the HTTPS value are read defensively so that
        // streams lacking them still load; the other keys are read without checks.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try 
            {
                // If reading this key throws, the empty catch leaves _securityToken unchanged
                // (null on a new instance), and the SecurityToken getter then supplies the global
                // name.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
            // When the key is missing, the HTTPS value created by the field initializer is kept,
            // and the getter later adds the global variable to it.
            if (stream.ContainsValue("_NSuseHTTPS"))
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            // If this reads back as null, the NotificationServerName getter recreates the value
            // and fills in the global default on its next access.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }

        // Run works in this order: it resolves every input against the data, looks up the token,
        // calls the service, stores the result, and only then checks it for null. Any exception
        // from these steps has its message logged at debug level and is rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // The direct cast throws if the resolved value is not a string. The server address
                // two lines below uses an as cast, which gives null instead of throwing.
                string instanceName = ((string)(this.instanceName.GetValue(data)));
                System.Guid[] assignedResources = ((System.Guid[])(this.AssignedResources.GetValue(data)));
                string NSconnectionString = this.NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws if GetValue returns null or a value that is not a boxed
                // bool.
                bool NSuseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The data is indexed with the variable name from SecurityToken. A null value
                // casts to a null token, and a value of any other type makes the cast throw.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
                // A new service client is created on each run; none is cached on the component.
                LorveTra.TasksService TasksService = new LorveTra.TasksService();
                string resultVariableName = this.ResultVariableName;
                // The result is stored in the data before any check, so a null result stays in the
                // variable even when the check below throws.
                data[resultVariableName] = TasksService.ExecuteUpdateASFConfigurationSettings(
                            instanceName, 
                            assignedResources, 
                            NSconnectionString, 
                            securityToken, 
                            NSuseHTTPS
                );
                // The two null checks cover both settings of the flag. A non-null result matches
                // neither, and Run ends normally.
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    // This error is logged through LogError only when IsErrorEnabled is true. It
                    // is then thrown and caught by the catch below, which logs its message again
                    // at debug level.
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex) {
                // The bare throw rethrows the original exception with its stack trace intact after
                // the debug log.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        
        // This returns one definition, for the variable Run writes. With the default name, it
        // declares "ExecuteUpdateASFConfigurationSettings_Result" of type Guid. If
        // ResultVariableName is renamed, the declared name follows, because it is read at call
        // time.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefs = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            dataDefs.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return dataDefs.ToArray();
        }
    }
    
    /// <summary>
    /// This class has the same settings, persistence and run flow as the class above. Its inputs
    /// are two single Guids instead of a run name and an array, and it declares its result as
    /// LorveTra.UpdateASFConfigurationSettingsOutput.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute(@"Notification Server", new string[] {"NS Config", "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute(@"Configuration", new string[] {"headers", "Input", "Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute(@"Advanced", new string[] {"Others"})]
    [JalteZa.Core.ComponentNameAttribute("GetUpdateASFConfigurationSettingsResultsComponent (SMP 7)")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetUpdateASFConfigurationSettingsResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded {
        
        // As in the first component, this may become null after ReadFromStream or the setter; the
        // getter below repairs that.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;

        [CategoryAttribute("NS Config")]
        [JalteZa.Core.VariableType(typeof(string), false)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // On access, this getter adds "[Global].NotificationServer" when nothing is filled in,
            // so the designer and Run both see that default.
            get {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [JalteZa.Core.VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // When empty, this falls back to the "[Global].NSUsesHTTPS" variable. Run needs a bool
            // from it, because the unboxing cast throws on null.
            get {
                if ((this.useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [CategoryAttribute("Authentication")]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            // An empty or null name is replaced here with the global token variable name, and that
            // name is stored back into the field.
            get {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    // Load from the Global Variable
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        
        // This field holds the first Guid input. Unlike the run name above, its property carries
        // no not-empty rule, so an unset value is found only when Run resolves it.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        public  JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }

        
        // This is the second Guid input, resolved and unboxed in Run in the same way as
        // instanceGuid.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        public  JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }
        
        // The null-handling flag works as in the first component; it is persisted under
        // "_canReturnNull".
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            set {
                this._canReturnNull = value;
            }
            
            get{
                return this._canReturnNull;
            }
        }

        // The VariableType here names the output type that GetAddedData also declares, so the two
        // must change together.
        [CategoryAttribute("Output")]
        [JalteZa.Core.VariableType(typeof(LorveTra.UpdateASFConfigurationSettingsOutput), false, true)]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        // This default result variable name is what GetAddedData declares until it is changed in
        // the designer.
        private string _resultName =  "GetUpdateASFConfigurationSettingsResults_Result";

        public GetUpdateASFConfigurationSettingsResultsComponent() {
        }

        // No component-specific checks are added; the returned array has no entries.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // The key set matches the reader below; "_instanceGuid" and "_resourceGuid" take the place
        // of the first component's run name and array keys.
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
        
        // The token read ignores failures and the HTTPS read is skipped when its key is absent, so
        // older streams still load. The remaining keys are read unconditionally.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try 
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
            if (stream.ContainsValue("_NSuseHTTPS"))
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }

        // The steps follow the first component. The two Guid inputs are unboxed directly, so a
        // null or non-Guid value throws InvalidCastException or NullReferenceException before the
        // service is called.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                string NSconnectionString = this.NotificationServerName.GetValue(data) as string;
                bool NSuseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The SecurityToken property gives a variable name, defaulting to the global one,
                // and the token is read from the data under that name.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
                LorveTra.TasksService TasksService = new LorveTra.TasksService();
                string resultVariableName = this.ResultVariableName;
                // The service's return value goes straight into the data under ResultVariableName,
                // whatever its value.
                data[resultVariableName] = TasksService.GetUpdateASFConfigurationSettingsResults(
                            instanceGuid, 
                            resourceGuid, 
                            NSconnectionString, 
                            securityToken, 
                            NSuseHTTPS
                );
                // A null result with the flag set ends Run without error, and later steps see null
                // in the variable.
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // With the flag off, a null result is logged, when error logging is enabled, and
                // rethrown through the catch below.
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex) {
                // The debug log records only the message. The caught exception then propagates
                // unchanged to the caller.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        
        // This declares the result variable with the type
        // LorveTra.UpdateASFConfigurationSettingsOutput, using the current ResultVariableName.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefs = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            dataDefs.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateASFConfigurationSettingsOutput), false));
            return dataDefs.ToArray();
        }
    }
    
    /// <summary>
    /// This repeats the previous class exactly, except that it calls
    /// GetUpdateDASHConfigurationSettingsResults and declares
    /// LorveTra.UpdateDASHConfigurationSettingsOutput as its result type.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {"NS Config", "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {"headers", "Input", "Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
    [JalteZa.Core.ComponentNameAttribute("GetUpdateDASHConfigurationSettingsResultsComponent (SMP 7)")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetUpdateDASHConfigurationSettingsResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded {
        
        // This is rebuilt by the getter when null, so a stream that stored null here still gives a
        // usable value at run time.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;

        [JalteZa.Core.VariableType(typeof(string), false)]
        [CategoryAttribute("NS Config")]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // When nothing is filled in, the global notification server variable is added, and Run
            // resolves the address through it.
            get {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if (!this.notificationServerName.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [JalteZa.Core.VariableType(typeof(bool), false)]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // The HTTPS value defaults to the global variable when empty; the setter below accepts
            // null, which this getter then replaces.
            get {
                if ((this.useHttps == null))
                {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if (!this.useHttps.IsFilledIn())
                {
                    // Load from the Global Variable
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            // When unset, the global authentication token name is stored here, and Run indexes the
            // data with that name.
            get {
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    // Load from the Global Variable
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        
        // The instance Guid input has no not-empty rule; a missing value fails at the unboxing
        // cast in Run.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        public  JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return this._instanceGuid;
            }
            set {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }

        
        // The resource Guid input is resolved and unboxed in Run in the same way as instanceGuid.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.VariableType(typeof(System.Guid))]
        public  JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return this._resourceGuid;
            }
            set {
                this._resourceGuid = value;
                this.IsValid(true);
            }
        }
        
        // This null-handling flag is read twice in Run, once for each null branch.
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            set {
                this._canReturnNull = value;
            }
            
            get{
                return this._canReturnNull;
            }
        }

        // The VariableType names LorveTra.UpdateDASHConfigurationSettingsOutput, the same type
        // GetAddedData declares.
        [JalteZa.Core.VariableType(typeof(LorveTra.UpdateDASHConfigurationSettingsOutput), false, true)]
        [CategoryAttribute("Output")]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        
        // This default variable name receives the service result unless it is renamed in the
        // designer.
        private string _resultName =  "GetUpdateDASHConfigurationSettingsResults_Result";

        public GetUpdateDASHConfigurationSettingsResultsComponent() {
        }

        // This returns an empty array of reasons, the same as the other two components.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // Each key written here has a matching read in ReadFromStream. Adding a field means adding
        // it to both methods under the same key.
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
        
        // The token read is wrapped in try/catch and the HTTPS read is guarded by ContainsValue;
        // the Guid inputs and the other fields are read without checks.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try 
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {}
            if (stream.ContainsValue("_NSuseHTTPS"))
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }

        // The inputs are resolved first; any cast failure or service exception reaches the catch,
        // is logged at debug level, and is rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                string NSconnectionString = this.NotificationServerName.GetValue(data) as string;
                bool NSuseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
                LorveTra.TasksService TasksService = new LorveTra.TasksService();
                string resultVariableName = this.ResultVariableName;
                // The call passes the two Guids, the address, the token and the HTTPS flag in that
                // order, and stores the return value under the result variable name.
                data[resultVariableName] = TasksService.GetUpdateDASHConfigurationSettingsResults(
                            instanceGuid, 
                            resourceGuid, 
                            NSconnectionString, 
                            securityToken, 
                            NSuseHTTPS
                );
                // A null result is allowed only when MethodCanReturnNull is true; Run then returns
                // with null left in the variable.
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[resultVariableName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    // With the flag false, a null result produces this exception, which is logged
                    // when error logging is enabled and then thrown.
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex) {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        
        // This declares one variable, named by ResultVariableName and typed as
        // LorveTra.UpdateDASHConfigurationSettingsOutput, so later steps can bind to what Run
        // writes.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataDefs = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            dataDefs.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateDASHConfigurationSettingsOutput), false));
            return dataDefs.ToArray();
        }
    }
}
#pragma warning restore 1591
