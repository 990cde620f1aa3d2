/*
 * Wraps one web-service call as a workflow step. Run resolves the run name, TO and CC addresses
 * and HTML body from the workflow data. It passes them, with the Notification Server address,
 * HTTPS flag and security token, to
 * LorveTra.TasksService.ExecuteEmailSoftwareproductwithlicenseoutofcompliance and stores the reply
 * under ResultVariableName. GetAddedData declares that variable as a Guid so later steps can see
 * it. WriteToStream and ReadFromStream save and restore the configured fields under fixed keys,
 * and the connection getters fall back to [Global] variables when nothing was configured.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;

    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework.RegistryServices;

    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_0_730)]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate(@"This component currently works with filters/targets only.")]
    [ComponentName("ExecuteEmailSoftwareproductwithlicenseoutofcomplianceComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class ExecuteEmailSoftwareproductwithlicenseoutofcomplianceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [System.ComponentModel.Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // Recreates the holder if it is null, then binds it to [Global].NotificationServer
            // when neither a value nor a variable is set. The getter changes the stored object, so
            // after the first read IsFilledIn is true and the default is not added again.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [System.ComponentModel.Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Uses the same defaulting as NotificationServerName: a null holder is recreated and
            // an unfilled one is bound to [Global].NSUsesHTTPS, which Run later unboxes to bool.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        private string _securityToken;
        [System.ComponentModel.Category("Authentication")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            // Holds a variable name, not the token itself. A null or empty name falls back to
            // [Global].NSAuthenticationToken, and Run looks the token object up in the data by
            // this name.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Run passes this value, then TO_EMAIL, CC_EMAIL and HTML, to the service call in that
        /// order, each cast to string.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
        [VariableTypeAttribute(typeof(String))]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(String));
        [VariableTypeAttribute(typeof(String))]
        [VariableOrValueNotEmptyRule]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType TO_EMAIL
        {
            get
            {
                return _TO_EMAIL;
            }
            set
            {
                _TO_EMAIL = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(String));
        [VariableTypeAttribute(typeof(String))]
        [VariableOrValueNotEmptyRule]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType CC_EMAIL
        {
            get
            {
                return _CC_EMAIL;
            }
            set
            {
                _CC_EMAIL = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _HTML = new VariableOrValueDataType(typeof(String));
        [VariableTypeAttribute(typeof(String))]
        [VariableOrValueNotEmptyRule]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType HTML
        {
            get
            {
                return _HTML;
            }
            set
            {
                _HTML = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// When false, Run treats a null service reply as an error; when true, the null is stored
        /// and the step completes normally.
        /// </summary>
        private bool _canReturnNull = false;
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        /// <summary>
        /// Names the data variable that Run writes the reply into and GetAddedData declares. Both
        /// read the current value, so renaming it changes where later steps must look.
        /// </summary>
        private string _resultName = "ExecuteEmailSoftwareproductwithlicenseoutofcompliance_Result";
        [VariableTypeAttribute(typeof(System.Guid), false, true)]
        [StringNotEmptyRuleAttribute("'Result Variable Name' must be supplied")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("Output")]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList _reasonsList = new InvalidReasonsList();
            return _reasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Writes the fields directly rather than through the getters, so the [Global] defaults are
        /// persisted only if a getter has already filled them in.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name, and ReadFromStream must use the same
            // _NSuseHTTPS key or the setting is not restored.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_TO_EMAIL", _TO_EMAIL);
            stream.AddValue("_CC_EMAIL", _CC_EMAIL);
            stream.AddValue("_HTML", _HTML);
        }

        /// <summary>
        /// Restores the fields written by WriteToStream after the base class restores its own
        /// state.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Any failure reading the token entry is swallowed, leaving _securityToken unchanged.
            // If it is still null or empty, the getter falls back to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Reads the entry only when it is present. Otherwise the field keeps its unfilled
            // initial holder, which the getter then binds to [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Unlike the two entries above, the remaining keys are read with no presence check or
            // try block.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _TO_EMAIL = (VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType));
            _CC_EMAIL = (VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType));
            _HTML = (VariableOrValueDataType)stream.GetValue("_HTML", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Resolves the inputs, calls the service once, stores the reply and enforces the null
        /// rule. Any exception raised along the way is logged at debug level and rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // Each input is resolved against the current data and cast to string. A null
                // passes through as null, while a non-string value makes the cast throw.
                var v__instanceName = (string)instanceName.GetValue(data);
                var v__TO_EMAIL = (string)TO_EMAIL.GetValue(data);
                var v__CC_EMAIL = (string)CC_EMAIL.GetValue(data);
                var v__HTML = (string)HTML.GetValue(data);

                // 'as' turns a non-string value into null instead of throwing, unlike the casts
                // around it.
                var p__notificationServerName = NotificationServerName.GetValue(data) as string;

                // Unboxing to bool throws if the resolved value is null or is not a bool; the
                // catch below then logs and rethrows it.
                var p__useHttps = (bool)UseHTTPS.GetValue(data);
                // Because SecurityToken is a variable name, the token object is read from the data
                // by that name and cast.
                var p__securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                // A new proxy is created on every Run, and nothing is kept on the component
                // between runs.
                LorveTra.TasksService proxy = new LorveTra.TasksService();

                string variableName = (string)ResultVariableName;
                // The reply is stored before the null check, so a null that is then rejected is
                // still left in the variable.
                data[variableName] = proxy.ExecuteEmailSoftwareproductwithlicenseoutofcompliance(v__instanceName, v__TO_EMAIL, v__CC_EMAIL, v__HTML, p__notificationServerName, p__securityToken, p__useHttps);

                // Reads the stored reply back. For example, a non-null Guid returns at once, while
                // a null with MethodCanReturnNull false falls through to the error.
                if (data[variableName] != null || MethodCanReturnNull)
                {
                    return;
                }
                else
                {
                    // The error is logged here when error logging is enabled, and again at debug
                    // level by the catch below before it propagates.
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, e);
                    throw e;
                }

            }
            catch (Exception ex)
            {
                // 'throw;' rethrows the same exception with its original stack trace, so the
                // caller still sees the failure.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares the one variable that Run adds, under the current ResultVariableName and typed
        /// as Guid, which matches the VariableType on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefs = new List<DataDefinition>();
            dataDefs.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return dataDefs.ToArray();
        }

        #endregion
    }
}
