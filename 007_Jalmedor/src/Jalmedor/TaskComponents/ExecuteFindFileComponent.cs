/*
 * Calls ExecuteFindFile on a TasksService proxy as one step of a workflow. Run resolves a run name
 * and an array of filter/target Guids from the workflow data, along with a Notification Server
 * address, an HTTPS flag and a security token. It passes them to the proxy and stores the reply
 * under ResultVariableName. GetAddedData declares that same variable with type Guid. Connection
 * settings fall back to global variables when left empty, and WriteToStream and ReadFromStream
 * save and restore the settings under fixed keys that must match each other.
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
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
	
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("ExecuteFindFileComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	public class ExecuteFindFileComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region NS Config
        /// <summary>
        /// Holds the name of the workflow variable that carries the token, not the token itself;
        /// Run uses it as a key into the data.
        /// </summary>
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Rebuilds the value if it is null and, when nothing is filled in, binds it to the
            // global NotificationServer variable, so an unconfigured component still resolves an
            // address at run time. The default is written into the field, so WriteToStream saves
            // it only if this getter has run first.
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
            set { notificationServerName = value; }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Uses the same fallback as the address: an empty setting is bound to the global
            // NSUsesHTTPS variable, which Run then casts to bool.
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
                // A null or empty name is replaced by the global token variable and kept in the
                // field, so this getter never returns an empty string.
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
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set
            {
                _instanceName = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Run casts the resolved value to Guid[], so the bound variable must hold an array of
        /// Guids; the attribute rule rejects an empty builder.
        /// </summary>
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set
            {
                _AssignedResources = value;
                this.IsValid(true);
            }
        }

        #endregion
        
        #region output

        /// <summary>
        /// Decides how Run treats a null reply: false, the default, turns it into an exception;
        /// true accepts it and leaves the output variable null.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Default output variable name; GetAddedData publishes whatever name this holds, typed as
        /// Guid.
        /// </summary>
        private string _resultName = "ExecuteFindFile_Result";
        [VariableType(typeof(Guid), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
        /// Adds no reasons of its own, so the list returned here is always empty.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Storable
        /// <summary>
        /// Saves the fields, not the properties, so global defaults are included only if the
        /// getters already added them. The HTTPS setting goes under the key "_NSuseHTTPS", and
        /// ReadFromStream must read the same keys.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Because of the empty catch, a stream without a token entry, or one that fails to
                // read, leaves the field unchanged, and the getter then supplies the global
                // default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present, so a stream lacking this key keeps the value from the field
            // initializer, which the getter then binds to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        #endregion Storable
        #endregion Settings

        #region Filter
        public override void Run(IData data)
        {
            try
            {
                // A bound value of another type makes these casts throw, and any exception goes to
                // the catch below.
                string instanceName = (string)this.instanceName.GetValue(data);
                Guid[] resourceGuid = (Guid[])this.AssignedResources.GetValue(data);

                // Unlike the casts, as yields null instead of throwing when the value is not a
                // string.
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token by the variable name held in SecurityToken, such as the
                // default "[Global].NSAuthenticationToken".
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // A new proxy is created on every run, so no proxy state carries over between
                // runs.
                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string outputVarName = this.ResultVariableName;
                // The reply is stored before it is checked, so the output variable is set even
                // when the null check below then throws.
                data[outputVarName] = proxy.ExecuteFindFile(instanceName, resourceGuid, notificationServerName, securityToken, useHTTPS);

                // For example, with MethodCanReturnNull true a null reply returns quietly and the
                // variable holds null; with it false the exception is logged at error level if
                // enabled, then thrown.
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
                // Every failure, including the null-reply exception, is logged at debug level with
                // its message and rethrown with throw, which keeps the original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion Filter

        #region ISinglePathDataAdded
        /// <summary>
        /// Reports the one variable Run adds to the data: ResultVariableName, typed as Guid.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataList = new List<DataDefinition>();
            dataList.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return dataList.ToArray();
        }
        #endregion ISinglePathDataAdded
	}
}
