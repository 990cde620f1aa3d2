/*
 * Calls TasksService.GetEventConsolePurgePolicyResults for an instance GUID and a resource GUID
 * and stores the returned EventConsolePurgePolicyOutput in a workflow variable. Each input is set
 * in the designer as a variable or a literal value and resolved against the current IData when Run
 * executes. Run also fetches the ProxySecurityToken from the variable that SecurityToken names and
 * passes it, with the server address and HTTPS flag, to the service. WriteToStream and
 * ReadFromStream persist the configured fields under matching keys. GetAddedData declares the
 * result variable for later steps. The server address, HTTPS flag and token default to global
 * variables.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;

using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Properties;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.DataTypes.Base;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.TypeConverters;
using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core;

using LorveTra;

namespace Jalmedor.TaskComponents
{
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetEventConsolePurgePolicyResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]
    public class GetEventConsolePurgePolicyResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Server address as a string variable-or-value; the NotificationServerName getter adds the
        // global default when it is not filled in.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Stores a variable name, not a token; Run reads the actual ProxySecurityToken from the
        // IData under this name.
        private string _securityToken;
        // Run unboxes both GUID holders with (Guid), so each must resolve to a non-null Guid.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));

        // False by default, so Run treats a null service result as an error.
        private bool _canReturnNull = false;
        private string _resultName = "GetEventConsolePurgePolicyResults_Result";
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates a null holder, which ReadFromStream can leave behind, then adds the
                // global NotificationServer variable when it is not filled in, so callers never
                // get null.
                if (notificationServerName == null)
                {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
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
        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Repairs the field the same way, defaulting to the global NSUsesHTTPS variable.
                // Run unboxes the resolved value to bool.
                if (useHttps == null)
                {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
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
        [PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // An empty token name becomes the global token variable.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    // Because the replacement is stored in the field, WriteToStream persists the
                    // global name once this getter has been read.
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
        [Category("Input")]
        [VariableType(typeof(Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
        {
            // The instance GUID is the service call's first argument.
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
        {
            // The resource GUID is the service call's second argument.
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        [Category("output")]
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

        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [VariableType(typeof(EventConsolePurgePolicyOutput), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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



        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // ReadFromStream must use the same keys; the HTTPS holder is written under _NSuseHTTPS
        // rather than its field name.
        public override void WriteToStream(ObjectWriteStream stream)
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

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token is swallowed and the field keeps its current value. If
            // that is null, the SecurityToken getter falls back to the global name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when the key exists, so streams without it keep the initial bool holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // An as cast returns null for a missing or mismatched entry, and no getter rebuilds
            // these holders.
            _instanceGuid = stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;
            _resourceGuid = stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;
        }

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // All inputs are resolved before the service call, so a failed unboxing or lookup
                // reaches the catch block without calling the service.
                Guid lInstanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid lResourceGuid = (Guid)resourceGuid.GetValue(data);
                String lNotificationServerName = NotificationServerName.GetValue(data) as string;
                Boolean luseHttps = (bool)UseHTTPS.GetValue(data);
                // Unset, SecurityToken makes this read data["[Global].NSAuthenticationToken"] and
                // cast it to ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken) data[SecurityToken];

                TasksService service = new TasksService();
                string resultVar = ResultVariableName;
                // The result is written into data first, and the null tests below read it back
                // through the indexer.
                data[resultVar] = service.GetEventConsolePurgePolicyResults(lInstanceGuid, lResourceGuid, lNotificationServerName, securityToken, luseHttps);

                // A null result is accepted silently only when MethodCanReturnNull is true;
                // otherwise it is logged if error logging is on and then thrown.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Each exception is logged at debug level and rethrown with a bare throw, which
                // keeps the original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }

        }

        #region ISinglePathDataAdded Members

        // Declares the one variable Run writes, named by ResultVariableName and typed
        // EventConsolePurgePolicyOutput.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> lddList = new List<DataDefinition>();
            lddList.Add(new DataDefinition(ResultVariableName, typeof(EventConsolePurgePolicyOutput), false));
            return lddList.ToArray();
        }

        #endregion
    }
}
