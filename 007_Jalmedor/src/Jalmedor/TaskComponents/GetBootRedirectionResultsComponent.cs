/*
 * Wraps one call to LorveTra.TasksService.GetBootRedirectionResults as a workflow component, in
 * the same shape as ExecuteBootRedirectionComponent. In Run, the two Guid inputs are resolved
 * against IData together with the notification server address, HTTPS flag and token variable name.
 * The returned LorveTra.BootRedirectionOutput is stored under the result variable name.
 * WriteToStream and ReadFromStream persist the fields under matching keys, and GetAddedData
 * declares the result variable with the same output type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
namespace Jalmedor.TaskComponents
{
    [ComponentName("GetBootRedirectionResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]

    public class GetBootRedirectionResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IValidWithNofication
    {
        public GetBootRedirectionResultsComponent() : base() { }

        /// <summary>
        /// Holds the name of the IData variable carrying the token; Run looks the token up under
        /// this name.
        /// </summary>
        string _securityToken = null;

        #region Properties

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(System.String), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Replaces a null field and, when no value is filled in, adds the global server
            // variable as a default. Because the field is changed in place, the default reaches
            // WriteToStream only if this getter ran first.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Defaults to the global HTTPS flag variable the same way. Run unboxes the resolved
            // value to bool, so a null resolution throws.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(System.Boolean));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name falls back to the global token variable name, which is also
                // stored in the field.
                if (String.IsNullOrEmpty(_securityToken))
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
        /// Run unboxes the resolved value to Guid, so a null here throws before the service is
        /// called.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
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
        /// <summary>
        /// Resolved and unboxed like instanceGuid; a null value throws in Run.
        /// </summary>
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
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
        /// False makes a null service result an error in Run. True lets Run return with null stored
        /// in the result variable.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        #endregion

        


        /// <summary>
        /// Run writes to this name and GetAddedData declares it, so both use the property's value
        /// at the time they run.
        /// </summary>
        string _resultName = "GetBootRedirectionResults_Result";
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(LorveTra.BootRedirectionOutput ), false, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        /// <summary>
        /// Builds a new list and adds nothing to it, so this override contributes no checks of its
        /// own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            var unknowns = new InvalidReasonsList();
            return unknowns.GetInvalidReasons();
        }

        /// <summary>
        /// Keys must match those read in ReadFromStream, including "_NSuseHTTPS" for the useHttps
        /// field.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing token key is ignored and leaves the field unchanged. The SecurityToken
            // getter then supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only the HTTPS key is checked for presence; when it is absent the initializer's
            // value stays.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // All inputs are resolved before the service is created. A null in either Guid or
                // in the Boolean flag throws on unboxing and skips the call.
                var instanceGuid = (System.Guid)this.instanceGuid.GetValue(data);
                var resourceGuid = (System.Guid)this.resourceGuid.GetValue(data);
                var notificationServerName = this.NotificationServerName.GetValue(data) as String;
                var useHttps = (System.Boolean)UseHTTPS.GetValue(data);
                var _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService service = new LorveTra.TasksService();
                string RVName = ResultVariableName;
                // The result lands in data before the null check, so null is stored even when the
                // next branch throws.
                data[RVName] = service.GetBootRedirectionResults( instanceGuid, resourceGuid, notificationServerName, _securityToken, useHttps);
                if (data[RVName] == null && MethodCanReturnNull)
                    return;
                // Only the error log depends on IsErrorEnabled; the throw does not.
                if (data[RVName] == null && !MethodCanReturnNull)
                {
                    Exception exc = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) base.LogError(data, exc);
                    throw exc;
                }
            }
            catch (Exception exc)
            {
                // Logs each exception's message at debug level and rethrows it with the stack
                // intact. The null-return exception is thus logged twice when error logging is
                // enabled.
                base.LogDebug(data, exc.Message);
                throw;
            }
            
        }
        /// <summary>
        /// Declares the single output variable typed as LorveTra.BootRedirectionOutput, matching
        /// the VariableType attribute on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> resultList = new List<DataDefinition>();
            resultList.Add(new DataDefinition(ResultVariableName, (typeof(LorveTra.BootRedirectionOutput)), false));
            return resultList.ToArray();
        }
    }
}
