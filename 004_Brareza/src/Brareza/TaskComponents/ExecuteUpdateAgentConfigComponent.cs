/*
 * A workflow task component that sends a run name, a list of collection GUIDs and Notification
 * Server settings to ExecuteUpdateAgentConfig on ElroLia.TasksService, and puts the returned value
 * into a workflow variable. Property getters give empty Notification Server and token settings a
 * default that points at global variables. WriteToStream and ReadFromStream keep every field under
 * fixed keys that must agree with each other. Run resolves the settings against the current
 * workflow data, calls the service once, stores the result, and then either accepts or rejects a
 * null according to MethodCanReturnNull; GetAddedData reports the variable that Run produces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core.ShortcutButtons;
using Alvovio.Workflow.Core;

namespace Brareza.TaskComponents
{
    /// <summary>
    /// ExecuteUpdateAgentConfigComponent
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [Serializable()]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered()]
    public class ExecuteUpdateAgentConfigComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private Members
        // The name of the workflow variable holding the ProxySecurityToken; Run reads the token
        // with data[SecurityToken]. When this is null or empty, the SecurityToken getter replaces
        // it with a global default.
        private string _securityToken;

        // The run name input; Run casts its resolved value directly to string, so any other type
        // throws InvalidCastException.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // The collection GUIDs input; Run casts its resolved value to Guid[] and sends all of the
        // GUIDs in one service call.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        // Starts false, so Run treats a null service result as an error until MethodCanReturnNull
        // is enabled.
        private bool _canReturnNull = false;
        // The default output variable name; GetAddedData reports whatever name this currently
        // holds.
        private string _resultName = "ExecuteUpdateAgentConfig_Result";

        // These start empty on purpose; the NotificationServerName and UseHTTPS getters add the
        // global-variable fallbacks.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        #endregion

        #region Public Properties

        /// <summary>
        /// Notification Server Name
        /// </summary>
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Restores an instance when a null was assigned or read from the stream, so the
                // getter never returns null.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // Falls back to the [Global].NotificationServer variable when nothing is filled
                // in. Because the field itself is changed, a later WriteToStream persists this
                // fallback.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        /// <summary> 
        /// True, if HTTPS communication should be used with Notification Server 
        /// </summary> 
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                // Falls back to [Global].NSUsesHTTPS in the same way. In Run the value is unboxed
                // to bool, so a null resolution throws NullReferenceException.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        /// <summary>
        /// Security Token that allows the component 
        /// to authenticate with the Notification Server
        /// </summary>
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // The default is stored, not just returned, so an empty name set through the
                // setter turns into the global token variable on the next read.
                if (String.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        [DisplayName("Run Name")]
        [Category("Input")]
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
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

        [DisplayName("Assigned Collections")]
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Collections must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return _AssignedResources;
            }
            set
            {
                _AssignedResources = value;
                IsValid(true);
            }
        }


        /// <summary>
        /// MethodCanReturnNull
        /// </summary>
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

        /// <summary>
        /// ExecuteUpdateAgentConfig "Result Variable Name"
        /// </summary>
        [VariableType(typeof(Guid), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

        #endregion

        #region Public Methods

        /// <summary>
        /// RunValidation
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // Returns the reasons from a freshly created list, so this override adds none; the
            // only checks declared in this class are the rule attributes on the properties.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        /// <summary>
        /// WriteToStream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes its state first, and ReadFromStream reads it first in the same
            // order.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key _NSuseHTTPS differs from the field name; ReadFromStream uses that same
            // string, so renaming one side breaks the round trip.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        /// <summary>
        /// ReadFromStream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Any exception while reading the token is ignored. The field keeps its current
                // value, and the getter supplies the global default if that value is null or
                // empty.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // A stream that lacks this key leaves the initializer's empty value in place, and the
            // UseHTTPS getter then fills in the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read with no presence check and no exception handling, unlike the two
            // values above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        /// <summary>
        /// Run
        /// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Each input is resolved against this run's workflow data. The direct casts throw
                // on a type mismatch, but the server address uses "as string" and becomes null
                // instead.
                string varinstanceName = (string)instanceName.GetValue(data);
                Guid[] varAssignedResources = (Guid[])AssignedResources.GetValue(data);
                string varNotificationServer = NotificationServerName.GetValue(data) as string;
                bool varNSUseHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token is taken from the workflow data under the variable name held in
                // SecurityToken.
                ProxySecurityToken varSecurityToken = (ProxySecurityToken)data[SecurityToken];

                // A new client is created for each run; the instance is not kept in a field.
                ElroLia.TasksService brarezaService = new ElroLia.TasksService();
                string outputVariableName = ResultVariableName;

                // The returned value is stored in the data first, so a null result is already in
                // the output variable when the checks below run.
                data[outputVariableName] = brarezaService.ExecuteUpdateAgentConfig(varinstanceName, varAssignedResources, varNotificationServer, varSecurityToken, varNSUseHTTPS);

                // For example, with MethodCanReturnNull true and a null result, Run returns
                // quietly. With it false, the next branch logs an error if error logging is
                // enabled, then throws, and the catch below logs the same message at debug level.
                if ((data[outputVariableName] == null) && (MethodCanReturnNull))
                    return;

                if ((data[outputVariableName] == null) && (!MethodCanReturnNull))
                {
                    Exception nex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) this.LogError(data, nex);
                    throw nex;
                }
            }
            catch (Exception x)
            {
                // Each exception is logged at debug level and then rethrown with "throw;", which
                // keeps the original stack trace.
                LogDebug(data, x.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns description of data added by the component.
        /// </summary>
        /// <returns>Array of data descriptions</returns>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> DataDefinitionList = new List<JalteZa.Core.Data.DataDefinition>();
            // Reports one output variable, named by ResultVariableName and typed Guid.
            DataDefinitionList.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Guid), false));
            return DataDefinitionList.ToArray();
        }

        #endregion
    }
}
