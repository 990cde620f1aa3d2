/*
 * Calls GetSQLQueryComputerListResults on a TasksService proxy as one step of a workflow. Run
 * resolves an instance Guid and a resource Guid from the workflow data, plus a Notification Server
 * address, an HTTPS flag and a security token. It writes the proxy's reply to the data under
 * ResultVariableName, and GetAddedData declares that variable as SQLQueryComputerListOutput.
 * Getters bind empty connection settings to global variables, and WriteToStream and ReadFromStream
 * keep the configuration under matching keys. A null reply is accepted or turned into an exception
 * depending on MethodCanReturnNull.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Storable;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Framework.Extensions;
using LorveTra;


namespace Jalmedor.TaskComponents
{
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("GetSQLQueryComputerListResultsComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]

	public class GetSQLQueryComputerListResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        #region NS Config
        /// <summary>
        /// Keeps the name of the variable holding the token; Run indexes the data with it to get
        /// the ProxySecurityToken.
        /// </summary>
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates a null value and, when nothing is filled in, binds it to the global
                // NotificationServer variable so the address resolves without configuration. The
                // default lands in the field, so it is saved only if the getter ran before
                // WriteToStream.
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
            set { notificationServerName = value; }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Uses the same default pattern, binding an empty setting to the global
                // NSUsesHTTPS variable that Run casts to bool.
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

            set { useHttps = value; }
        }
        [Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // A null or empty name falls back to the global token variable, stored in the
                // field so later reads return it too.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        #endregion NS Config

        #region Inputs
        /// <summary>
        /// Run unboxes this to Guid, so a bound value that is null or not a Guid throws at run
        /// time; no attribute rule checks it beforehand.
        /// </summary>
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Handled just like instanceGuid: unboxed to Guid in Run, with no rule requiring it to be
        /// filled in.
        /// </summary>
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                this.IsValid(true);
            }
        }
        #endregion Inputs
		
		#region output

        /// <summary>
        /// False by default, so a null reply makes Run throw; true lets the null stay in the output
        /// variable.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Default output variable name; GetAddedData declares whatever name this holds as
        /// SQLQueryComputerListOutput.
        /// </summary>
        private string _resultName = "GetSQLQueryComputerListResults_Result";
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(SQLQueryComputerListOutput), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }
        #endregion output

        #region Settings

        #region Validation
        /// <summary>
        /// No checks are added here; the returned list is always empty.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable
        /// <summary>
        /// Persists the fields, not the properties, under keys that ReadFromStream must mirror; the
        /// HTTPS field uses the key "_NSuseHTTPS".
        /// </summary>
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
            try
            {
                // Wrapped in an empty catch, so a stream lacking the token entry still loads and
                // the getter later supplies the global default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present; otherwise the initializer's value stays and the getter binds
            // it to the global variable. The keys after this are read unconditionally.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        #endregion Storable
        #endregion Settings

        #region Filter
        public override void Run(IData data)
        {
            try
            {
                // These unboxing casts fail on null or a non-Guid value, and the exception flows
                // to the catch below.
                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);

                // A non-string value becomes null here via as instead of throwing.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token object comes from the data, keyed by the variable name from
                // SecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // A fresh proxy per run; the component keeps no proxy between runs.
                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string outputVarName = this.ResultVariableName;
                // Storing before checking means the output variable is assigned, possibly to null,
                // before any null exception is thrown.
                data[outputVarName] = proxy.GetSQLQueryComputerListResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHTTPS);

                // For instance, a null reply returns at once when MethodCanReturnNull is true;
                // when it is false an exception is logged at error level if enabled, then thrown.
                if (data[outputVarName] == null && this.MethodCanReturnNull)
                {
                    return;
                }
                else if (data[outputVarName] == null && !this.MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Every exception, the null-reply one included, is logged at debug level by
                // message and rethrown with throw, so the original stack trace survives.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion Filter

        #region ISinglePathDataAdded
        /// <summary>
        /// Declares the single variable Run adds: ResultVariableName, typed as
        /// SQLQueryComputerListOutput.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataList = new List<DataDefinition>();
            dataList.Add(new DataDefinition(this.ResultVariableName, typeof(SQLQueryComputerListOutput), false));
            return dataList.ToArray();
        }
        #endregion ISinglePathDataAdded

    }
}
