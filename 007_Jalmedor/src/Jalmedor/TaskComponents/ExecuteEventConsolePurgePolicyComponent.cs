/*
 * Calls TasksService.ExecuteEventConsolePurgePolicy from a workflow step and stores the return
 * value in a workflow variable. At design time the properties hold variables or literal values.
 * Run resolves them against the current IData, fetches the ProxySecurityToken from the variable
 * named by SecurityToken, calls the service and writes the result under ResultVariableName.
 * WriteToStream and ReadFromStream persist the same fields under matching keys. GetAddedData
 * declares the result variable as a Guid so later steps can bind to it. The server address, HTTPS
 * flag and token fall back to global variables when left empty.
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
    [ComponentName("ExecuteEventConsolePurgePolicyComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]
    public class ExecuteEventConsolePurgePolicyComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Server address as a string variable-or-value; the NotificationServerName getter supplies
        // a global default when it is not filled in.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Holds the name of the workflow variable that contains the ProxySecurityToken, not the
        // token itself.
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Defaults to false, so a null service result makes Run throw unless the designer allows
        // it.
        private bool _canReturnNull = false;
        private string _resultName = "ExecuteEventConsolePurgePolicy_Result";
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // A null field is recreated, for example after ReadFromStream found no usable entry.
            // An unfilled one gets the global NotificationServer variable added, so Run never
            // resolves a null holder.
            get
            {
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
            // Repairs the field the same way as NotificationServerName, with the global
            // NSUsesHTTPS variable as the default. Run unboxes the resolved value to bool, so it
            // must resolve to a bool.
            get
            {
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
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            // Run casts the resolved value directly to string, so a value of another type throws
            // InvalidCastException inside Run's try block.
            set
            {
                _instanceName = value;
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

        // Run stores the service result under this name, and GetAddedData declares the same name,
        // so the two stay in step.
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [VariableType(typeof(Guid), false, true)]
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

        // The keys written here must match those ReadFromStream reads; the HTTPS holder goes under
        // _NSuseHTTPS rather than its field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry is ignored and the field keeps its value. On a
            // fresh component that value is null, and the SecurityToken getter then substitutes
            // the global name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when present, so an older stream without this key keeps the field's
            // initial bool holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The as cast yields null for a missing or mismatched entry; the
            // NotificationServerName getter rebuilds the holder in that case.
            notificationServerName = stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;
        }

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // All inputs are resolved before the service call, so a failed cast or lookup
                // reaches the catch block without calling the service.
                String lInstanceName = (string)instanceName.GetValue(data);
                String lNotificationServerName = NotificationServerName.GetValue(data) as string;
                Boolean luseHttps = (bool)UseHTTPS.GetValue(data);
                // With SecurityToken unset, this reads data["[Global].NSAuthenticationToken"] and
                // casts it to ProxySecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken) data[SecurityToken];

                TasksService service = new TasksService();
                string resultVar = ResultVariableName;
                // The return value goes into data first, and the null checks below read it back
                // from data rather than from the call.
                data[resultVar] = service.ExecuteEventConsolePurgePolicy(lInstanceName, lNotificationServerName, securityToken, luseHttps);

                // When MethodCanReturnNull is set, a null result ends Run normally. Otherwise the
                // exception is logged if error logging is enabled and then thrown.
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
                // Every exception, including the null-result one, is logged at debug level and
                // rethrown with a bare throw, which keeps the original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }

        }

        #region ISinglePathDataAdded Members

        // Declares the single variable Run adds, named by ResultVariableName and typed Guid, the
        // same type as that property's VariableType.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> lddList = new List<DataDefinition>();
            lddList.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return lddList.ToArray();
        }

        #endregion
    }
}
