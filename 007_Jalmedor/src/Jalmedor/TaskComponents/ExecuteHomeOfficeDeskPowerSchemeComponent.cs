/*
 * Calls the ExecuteHomeOfficeDeskPowerScheme operation on a LorveTra.TasksService proxy from a
 * workflow step, and stores the return value in the workflow data. The properties hold design-time
 * settings as variable-or-value and array-builder objects. Run resolves those settings against the
 * IData it is given, fetches the security token by key, and writes the service result under
 * ResultVariableName. WriteToStream and ReadFromStream persist the same fields under matching
 * keys. GetAddedData declares the result variable as a Guid. When the service returns null,
 * MethodCanReturnNull decides whether Run returns quietly or throws.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using JalteZa.Core;
    using JalteZa.Framework;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core.PropertySheets;
    using DataTypes = JalteZa.Core.Data.DataTypes;
    
    /// <summary>
    /// The joined category strings ("NS Config", "Authentication", "Input", "Output") match the
    /// Category attributes on the properties below, so renaming one side means renaming the other.
    /// </summary>
    [ComponentName("ExecuteHomeOfficeDeskPowerSchemeComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrder(new string[] {
                "Configuration", 
                "Input", 
                "Output", 
                "Notification Server", 
                "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_GA)]
    [PropertyPageJoin("Configuration", new string[] {
                "headers", 
                "Input", 
                "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
                "NS Config", 
                "Authentication"})]
    public class ExecuteHomeOfficeDeskPowerSchemeComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        
        // Holds the key of a data entry, not a token; Run uses it to index IData and casts the
        // entry to ProxySecurityToken.
        private string _securityToken;

        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));

        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));

        private DataTypes.VariableOrValueDataType _instanceName = new DataTypes.VariableOrValueDataType(typeof(string));

        // Builds the Guid array of filters/targets that Run passes to the service.
        private DataTypes.ArrayBuilderDataType _AssignedResources = new DataTypes.ArrayBuilderDataType(typeof(System.Guid));

        // When false, a null service result makes Run throw; when true, Run accepts it and
        // returns.
        private bool _canReturnNull = false;

        // Key under which Run stores the service result in IData, and the name GetAddedData
        // declares.
        private string _resultName = "ExecuteHomeOfficeDeskPowerScheme_Result";

        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            // The getter changes state: a null field is replaced by a new string-typed instance,
            // and an unfilled one gets "[Global].NotificationServer" added. After that the added
            // variable stays in the field, and WriteToStream persists it.
            get
            {
                if ((this.notificationServerName == null))
                {
                    this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false))
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            // Unlike the Input and Output setters, this setter does not call IsValid.
            set
            {
                this.notificationServerName = value;
            }
        }

        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Same fallback as NotificationServerName but with "[Global].NSUsesHTTPS". Run unboxes
            // the resolved value to bool, so it must resolve to a non-null bool.
            get
            {
                if ((this.useHttps == null))
                {
                    this.useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false))
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // A null or empty value is replaced by "[Global].NSAuthenticationToken" and stored
            // back, so this getter never returns null or empty.
            get
            {
                if ((string.IsNullOrEmpty(this._securityToken) == true))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public DataTypes.VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                this.IsValid(true);
            }
        }

        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        [VariableType(typeof(System.Guid), true, false)]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public DataTypes.ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }
            set
            {
                this._AssignedResources = value;
                this.IsValid(true);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
            }
        }

        [Category("Output")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }
            set
            {
                this._resultName = value;
                this.IsValid(true);
            }
        }

        // Adds no reasons of its own to the list it returns.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }

        // Every key written here must match the key ReadFromStream asks for. Note that useHttps is
        // stored as "_NSuseHTTPS", not under its field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Writes the raw field rather than the defaulted property value, so it is null if the
            // getter never ran.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failure while reading "_securityToken" is swallowed, so the field keeps its prior
            // value and the getter's default applies when that value is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present; otherwise the field keeps its initial empty instance and the
            // getter fills in the global default.
            if (stream.ContainsValue("_NSuseHTTPS") == true)
            {
                this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining entries are read without a presence check.
            this.notificationServerName = ((DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(DataTypes.VariableOrValueDataType))));
            this._AssignedResources = ((DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(DataTypes.ArrayBuilderDataType))));
        }

        public override void Run(IData data)
        {
            try
            {
                // Direct casts throw InvalidCastException when a resolved value has another type;
                // the catch below logs the message and rethrows.
                string instance_name = ((string)(this.instanceName.GetValue(data)));
                System.Guid[] assigned_resources = ((System.Guid[])(this.AssignedResources.GetValue(data)));

                // Get value for 'NotificationServerName' from the 'NotificationServerName' property.
                string notification_server_name = this.NotificationServerName.GetValue(data) as string;

                // Get value for 'UseHTTPS' from the 'UseHTTPS' property.
                bool use_https = ((bool)(this.UseHTTPS.GetValue(data)));
                // Indexes IData with the key held in SecurityToken, by default
                // "[Global].NSAuthenticationToken".
                ProxySecurityToken security_token = ((ProxySecurityToken)(data[SecurityToken]));
                // A new proxy is built on every Run, so nothing carries over between runs.
                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string resultKey = this.ResultVariableName;
                // The result is stored before the null checks, so a null result is left in IData
                // even when the exception below is thrown.
                data[resultKey] = proxy.ExecuteHomeOfficeDeskPowerScheme(instance_name, assigned_resources, notification_server_name, security_token, use_https);
                // True only when the result is null and MethodCanReturnNull is true. For example,
                // null with true gives (false || false) == false, which is true, so Run returns
                // without error.
                if ((((data[resultKey] != null) 
                            || (this.MethodCanReturnNull == false)) == false))
                {
                    return;
                }
                // True only when the result is null and MethodCanReturnNull is false. A non-null
                // result fails both checks and Run simply ends.
                if ((((data[resultKey] != null) 
                            || (this.MethodCanReturnNull == true)) == false))
                {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    // Logged as an error only when IsErrorEnabled; the catch below then logs the
                    // same message again at debug level.
                    if ((!(base.IsErrorEnabled)) == false) { base.LogError(data, ex); }
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                // Every exception, including the null-return one, is logged at debug level and
                // rethrown with its original stack.
                base.LogDebug(data, ex.Message);
                throw ;
            }
        }

        // Declares the one variable Run adds, typed Guid to match the VariableType on
        // ResultVariableName. Renaming ResultVariableName renames the declared variable too.
        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> definitions = new System.Collections.Generic.List<DataDefinition>();
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return definitions.ToArray();
        }
    }
}
