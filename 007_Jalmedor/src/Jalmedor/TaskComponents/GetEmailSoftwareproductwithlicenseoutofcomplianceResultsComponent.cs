/*
 * Wraps a results-fetch web-service call as a workflow step. Run resolves an instance Guid and a
 * resource Guid from the workflow data. It passes them, with the Notification Server address,
 * HTTPS flag and security token, to
 * LorveTra.TasksService.GetEmailSoftwareproductwithlicenseoutofcomplianceResults and stores the
 * reply under ResultVariableName. The result variable is declared as
 * EmailSoftwareproductwithlicenseoutofcomplianceOutput. WriteToStream and ReadFromStream save and
 * restore the configuration under fixed keys, and the connection getters fall back to [Global]
 * variables when nothing was configured.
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
    [ComponentName("GetEmailSoftwareproductwithlicenseoutofcomplianceResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetEmailSoftwareproductwithlicenseoutofcomplianceResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [System.ComponentModel.Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // Recreates a null holder, then binds an unfilled one to [Global].NotificationServer.
            // This mutates the stored object, so the default is added only once.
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
            // Applies the same defaulting with [Global].NSUsesHTTPS, whose resolved value Run
            // unboxes to bool.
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
            // Stores a variable name rather than the token. A null or empty name becomes
            // [Global].NSAuthenticationToken, and Run reads the token from the data under that
            // name.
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
        /// The two Guid inputs carry no not-empty rule, so an unresolved value shows up only in
        /// Run, when the Guid unboxing throws.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableTypeAttribute(typeof(Guid))]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableTypeAttribute(typeof(Guid))]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// If false, a null service reply makes Run raise an error; if true, the null is stored and
        /// the step completes.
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
        /// Run stores the reply under this name and GetAddedData declares it, so both always use
        /// the current value.
        /// </summary>
        private string _resultName = "GetEmailSoftwareproductwithlicenseoutofcomplianceResults_Result";
        [VariableType(typeof(LorveTra.EmailSoftwareproductwithlicenseoutofcomplianceOutput), false, true)]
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
        /// Writes the fields directly rather than through the getters, so [Global] defaults are
        /// saved only if a getter has already added them.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name and must match the one ReadFromStream looks up.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        /// <summary>
        /// Restores the fields saved by WriteToStream after the base class restores its own state.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A failed token read is swallowed; a null or empty token then falls back to the
            // global token variable through the getter.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Reads the entry only when present, so an absent key keeps the unfilled initial
            // holder and the getter's global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // The remaining entries are read with no presence check or try block.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Resolves both Guids, calls the service once, stores the reply and applies the null rule.
        /// Any exception is logged at debug level and rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // Unboxing to Guid throws when a resolved value is null or is not a Guid.
                var v__instanceGuid = (System.Guid)instanceGuid.GetValue(data);
                var v__resourceGuid = (System.Guid)resourceGuid.GetValue(data);

                // 'as' yields null for a non-string value instead of throwing.
                var p__notificationServerName = NotificationServerName.GetValue(data) as string;

                var p__useHttps = (bool)UseHTTPS.GetValue(data);
                // Looks the token object up in the data by the variable name held in
                // SecurityToken.
                var p__securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService proxy = new LorveTra.TasksService();

                string variableName = (string)ResultVariableName;
                // The reply is stored before it is checked, so a rejected null still remains in
                // the variable.
                data[variableName] = proxy.GetEmailSoftwareproductwithlicenseoutofcomplianceResults(v__instanceGuid, v__resourceGuid, p__notificationServerName, p__securityToken, p__useHttps);

                // Reads the stored reply back. For example, a non-null output returns at once,
                // while a null returns only if MethodCanReturnNull is true.
                if (data[variableName] != null || MethodCanReturnNull)
                {
                    return;
                }
                else
                {
                    // The error is logged here when enabled, then again at debug level by the
                    // catch before it propagates.
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, e);
                    throw e;
                }

            }
            catch (Exception ex)
            {
                // 'throw;' keeps the original exception and its stack trace for the caller.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares the single variable Run adds, under the current ResultVariableName, with the
        /// output type that matches the VariableType on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefs = new List<DataDefinition>();
            dataDefs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EmailSoftwareproductwithlicenseoutofcomplianceOutput), false));
            return dataDefs.ToArray();
        }

        #endregion
    }
}
