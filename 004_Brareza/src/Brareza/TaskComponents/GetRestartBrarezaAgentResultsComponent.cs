/*
 * A workflow task component that passes an instance GUID, a resource GUID and Notification Server
 * settings to GetRestartBrarezaAgentResults on ElroLia.TasksService, then saves the returned value
 * into a workflow variable. Empty Notification Server and token settings are filled by their
 * getters with names of global variables. WriteToStream and ReadFromStream save and restore every
 * field under fixed keys. Run resolves the inputs against the workflow data, calls the service,
 * stores the result and then checks it against MethodCanReturnNull, while GetAddedData reports
 * that output variable as an Int32.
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
    /// GetRestartBrarezaAgentResultsComponent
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
    public class GetRestartBrarezaAgentResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private Members
        // The name of the workflow variable that holds the ProxySecurityToken; Run fetches the
        // token with data[SecurityToken]. A null or empty value is replaced by the SecurityToken
        // getter.
        private string _securityToken;

        // Run unboxes this resolved value to Guid, so a null resolution throws
        // NullReferenceException and a value of another type throws InvalidCastException.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        // Handled like the instance GUID and passed as the second argument to the service call.
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        // False by default, so a null result makes Run throw unless MethodCanReturnNull is turned
        // on.
        private bool _canReturnNull = false;
        // The default output variable name, which GetAddedData reports as the added data.
        private string _resultName = "GetRestartBrarezaAgentResults_Result";

        // Left empty; the getters below supply the global-variable defaults for both Notification
        // Server settings.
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
                // Recreates the instance if null was assigned or read back from the stream, so the
                // getter never returns null.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // With nothing filled in, the [Global].NotificationServer variable is added to the
                // stored field. WriteToStream then saves this fallback if the getter ran before
                // it.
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
                // Uses the same fallback as the address, with [Global].NSUsesHTTPS; Run unboxes
                // the result to bool, so a null resolution throws there.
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
                // The default replaces null or empty and is stored, so it sticks after the first
                // read.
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

        [VariableOrValueNotEmptyRuleAttribute()]
        [Category("Input")]
        [VariableType(typeof(Guid))]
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
        [VariableOrValueNotEmptyRuleAttribute()]
        [Category("Input")]
        [VariableType(typeof(Guid))]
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
        /// GetRestartBrarezaAgentResults "Result Variable Name"
        /// </summary>
        [VariableType(typeof(Int32), false, true)]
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
            // Nothing is added to the list, so this override reports no reasons; the property rule
            // attributes are the only checks declared in this class.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        /// <summary>
        /// WriteToStream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written first, the same order ReadFromStream reads it in.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // Saved under _NSuseHTTPS, the same string ReadFromStream checks for and reads, so the
            // two must stay identical.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        /// <summary>
        /// ReadFromStream
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A failed token read is silently skipped, leaving the field unchanged for the
                // getter's null-or-empty default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only read if present, so streams without the key keep the empty initializer, and
            // UseHTTPS then supplies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read directly, with no presence check or exception handling.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Run
        /// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Both GUIDs are resolved against the current workflow data and unboxed, while the
                // server address uses "as string" and becomes null if it is not a string.
                Guid varinstanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid varresourceGuid = (Guid)resourceGuid.GetValue(data);
                string varNotificationServer = NotificationServerName.GetValue(data) as string;
                bool varNSUseHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken holds a variable name, and the token object is read from the data
                // under it.
                ProxySecurityToken varSecurityToken = (ProxySecurityToken)data[SecurityToken];

                // A new client is created per run and discarded afterwards.
                ElroLia.TasksService brarezaService = new ElroLia.TasksService();
                string outputVariableName = ResultVariableName;

                // The result goes into the data before the null checks, so the output variable is
                // set to null even when Run then throws.
                data[outputVariableName] = brarezaService.GetRestartBrarezaAgentResults(varinstanceGuid, varresourceGuid, varNotificationServer, varSecurityToken, varNSUseHTTPS);

                // For example, with MethodCanReturnNull false and a null result, the next branch
                // logs an error when error logging is enabled and throws. The catch then logs the
                // message at debug level and rethrows.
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
                // Logs every failure from the try block at debug level; "throw;" keeps the
                // original stack trace.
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
            // Declares one output variable named by ResultVariableName and typed Int32, the same
            // type that the VariableType attribute on ResultVariableName gives.
            DataDefinitionList.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Int32), false));
            return DataDefinitionList.ToArray();
        }

        #endregion
    }
}
