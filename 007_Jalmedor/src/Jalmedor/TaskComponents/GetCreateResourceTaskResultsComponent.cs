/*
 * Calls TasksService.GetCreateResourceTaskResults for an instance GUID and a resource GUID and
 * stores the returned CreateResourceTaskOutput in a workflow variable. The designer sets each
 * input as a variable or a literal value. Run resolves them against the current IData, takes the
 * ProxySecurityToken from the variable that SecurityToken names, calls the service and writes the
 * result under ResultVariableName. WriteToStream and ReadFromStream persist the same seven fields
 * under matching keys. GetAddedData tells the workflow which variable, and of what type, this step
 * adds. The server address, HTTPS flag and token fall back to global variables when not set.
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
    [ComponentName("GetCreateResourceTaskResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]
    public class GetCreateResourceTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Server address as a string variable-or-value; the NotificationServerName getter adds a
        // global default when it is not filled in.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Holds the name of the variable holding the ProxySecurityToken; Run indexes the IData
        // with it.
        private string _securityToken;
        // Both GUID inputs are unboxed to Guid in Run, so each must resolve to a Guid value.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));

        // Defaults to false, which makes a null service result an error in Run.
        private bool _canReturnNull = false;
        private string _resultName = "GetCreateResourceTaskResults_Result";
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field, possible after ReadFromStream's as cast, is rebuilt. If it is not
                // filled in, the global NotificationServer variable is added, so the property
                // never returns null.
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
                // Repairs the field as NotificationServerName does, defaulting to the global
                // NSUsesHTTPS variable, which Run unboxes to bool.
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
                // Reading repairs the field. A null or empty name is replaced by the global token
                // variable and kept, so after any read WriteToStream persists that name.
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
        [VariableType(typeof(Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
        {
            // Run unboxes this with (Guid), so an unresolved null or a non-Guid value throws
            // inside Run's try block.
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
            // Passed to the service as the second argument, after the instance GUID, with the same
            // Guid unboxing rule.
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
        [VariableType(typeof(CreateResourceTaskOutput), false, true)]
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

        // The keys must stay identical to those ReadFromStream reads; the HTTPS holder uses the
        // key _NSuseHTTPS, not its field name.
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
            // A missing or unreadable token entry is swallowed and the field keeps its value. If
            // that is null, the getter supplies the global token name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Guarded by ContainsValue, so a stream without this key keeps the initial bool
            // holder.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Each as cast gives null for a missing or mismatched entry. Unlike the server
            // address, these holders have no getter that rebuilds them.
            _instanceGuid = stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;
            _resourceGuid = stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)) as JalteZa.Core.Data.DataTypes.VariableOrValueDataType;
        }

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Inputs are resolved in this order before anything is sent, so any failed cast
                // skips the service call and goes to the catch block.
                Guid lInstanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid lResourceGuid = (Guid)resourceGuid.GetValue(data);
                String lNotificationServerName = NotificationServerName.GetValue(data) as string;
                Boolean luseHttps = (bool)UseHTTPS.GetValue(data);
                // If SecurityToken is unset, the token comes from
                // data["[Global].NSAuthenticationToken"].
                ProxySecurityToken securityToken = (ProxySecurityToken) data[SecurityToken];

                TasksService service = new TasksService();
                string resultVar = ResultVariableName;
                // The return value is assigned into data before it is checked, and the checks
                // below read it back through the same indexer.
                data[resultVar] = service.GetCreateResourceTaskResults(lInstanceGuid, lResourceGuid, lNotificationServerName, securityToken, luseHttps);

                // A null result returns quietly only if MethodCanReturnNull is true; otherwise an
                // exception is logged when error logging is on and then thrown.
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
                // Each exception is logged at debug level, then rethrown with a bare throw, which
                // keeps its stack trace.
                LogDebug(data, ex.Message);
                throw;
            }

        }

        #region ISinglePathDataAdded Members

        // Reports the one variable Run writes: ResultVariableName, typed CreateResourceTaskOutput
        // and matching the property's VariableType.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> lddList = new List<DataDefinition>();
            lddList.Add(new DataDefinition(ResultVariableName, typeof(CreateResourceTaskOutput), false));
            return lddList.ToArray();
        }

        #endregion
    }
}
