/*
 * Calls the GetHomeOfficeDeskPowerSchemeResults operation on a LorveTra.TasksService proxy for a
 * workflow step and puts the HomeOfficeDeskPowerSchemeOutput it returns into the workflow data.
 * Run resolves two Guid inputs, the server address and the HTTPS flag from the IData it receives.
 * It then fetches the security token by key and writes the proxy result under ResultVariableName.
 * WriteToStream and ReadFromStream keep the fields in step through shared keys, and GetAddedData
 * declares the result with the output type. MethodCanReturnNull chooses between accepting a null
 * result and throwing.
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
    /// The joined categories match the Category strings on the properties below ("NS Config",
    /// "Authentication", "Input", "Output"); both sides must change together.
    /// </summary>
    [ComponentName("GetHomeOfficeDeskPowerSchemeResultsComponent (SMP 7)")]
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
    public class GetHomeOfficeDeskPowerSchemeResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Key of the IData entry holding the ProxySecurityToken, not the token itself.
        private string _securityToken;

        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));

        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));

        // Guid-typed input; Run unboxes its resolved value directly to Guid.
        private DataTypes.VariableOrValueDataType _instanceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));

        private DataTypes.VariableOrValueDataType _resourceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));

        // False makes Run throw on a null service result; true lets Run return with the null
        // stored.
        private bool _canReturnNull = false;

        // IData key for the service result, also the variable name GetAddedData reports.
        private string _resultName = "GetHomeOfficeDeskPowerSchemeResults_Result";

        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Lazily repairs the field: a null is replaced with a new string-typed instance, and
            // an unfilled one gets "[Global].NotificationServer", which then persists in the
            // field.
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
            // This setter skips IsValid, unlike the Input and Output setters.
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
            // Same fallback pattern, using "[Global].NSUsesHTTPS". Run unboxes the resolved value,
            // so it must resolve to a non-null bool.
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
            // Null or empty becomes "[Global].NSAuthenticationToken" and is stored back into the
            // field.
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

        // Unlike the run-name and filter/target inputs of the execute components, neither Guid
        // input carries a not-empty rule attribute.
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        public DataTypes.VariableOrValueDataType instanceGuid
        {
            get
            {
                return this._instanceGuid;
            }
            set
            {
                this._instanceGuid = value;
                this.IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        public DataTypes.VariableOrValueDataType resourceGuid
        {
            get
            {
                return this._resourceGuid;
            }
            set
            {
                this._resourceGuid = value;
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
        [VariableType(typeof(LorveTra.HomeOfficeDeskPowerSchemeOutput), false, true)]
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

        // Puts no reasons of its own into the returned list.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }

        // Writes under keys that ReadFromStream must read back identically; useHttps uses the key
        // "_NSuseHTTPS".
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Saves the raw field, which stays null until the getter or setter assigns it.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Errors reading "_securityToken" are swallowed, so the field is left as it was and
            // the getter's default covers a null or empty value.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present; otherwise the initial empty instance remains and the getter
            // adds the global default.
            if (stream.ContainsValue("_NSuseHTTPS") == true)
            {
                this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read with no presence check, unlike the two entries above.
            this.notificationServerName = ((DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(DataTypes.VariableOrValueDataType))));
            this._resourceGuid = ((DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(DataTypes.VariableOrValueDataType))));
        }

        public override void Run(IData data)
        {
            try
            {
                // Unboxing to Guid throws NullReferenceException for a null value and
                // InvalidCastException for another type; both reach the catch below.
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));

                // Get value for 'NotificationServerName' from the 'NotificationServerName' property.
                string notification_server_name = this.NotificationServerName.GetValue(data) as string;

                // Get value for 'UseHTTPS' from the 'UseHTTPS' property.
                bool use_https = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looks up IData with the SecurityToken key, "[Global].NSAuthenticationToken"
                // unless changed, and casts the entry to ProxySecurityToken.
                ProxySecurityToken security_token = ((ProxySecurityToken)(data[SecurityToken]));
                // A new proxy per Run; no instance is kept on the component.
                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string resultKey = this.ResultVariableName;
                // Stored before the null checks, so IData holds the null even if Run then throws.
                data[resultKey] = proxy.GetHomeOfficeDeskPowerSchemeResults(instanceGuid, resourceGuid, notification_server_name, security_token, use_https);
                // Only a null result with MethodCanReturnNull true satisfies this. For example,
                // null and true give (false || false) == false, so Run returns quietly.
                if ((((data[resultKey] != null) 
                            || (this.MethodCanReturnNull == false)) == false))
                {
                    return;
                }
                // Only a null result with MethodCanReturnNull false satisfies this; any non-null
                // result passes both checks.
                if ((((data[resultKey] != null) 
                            || (this.MethodCanReturnNull == true)) == false))
                {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    // Error logging depends on IsErrorEnabled; the catch then logs the message
                    // again at debug level.
                    if ((!(base.IsErrorEnabled)) == false) { base.LogError(data, ex); }
                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message at debug level and rethrows with the original stack trace.
                base.LogDebug(data, ex.Message);
                throw ;
            }
        }

        // Declares one variable named by ResultVariableName with type
        // HomeOfficeDeskPowerSchemeOutput, the same type as that property's VariableType.
        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> definitions = new System.Collections.Generic.List<DataDefinition>();
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.HomeOfficeDeskPowerSchemeOutput), false));
            return definitions.ToArray();
        }
    }
}
