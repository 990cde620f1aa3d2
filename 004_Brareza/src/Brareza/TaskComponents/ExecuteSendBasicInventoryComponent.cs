/*
 * A workflow task component that takes a run name, a list of collection GUIDs and Notification
 * Server settings, calls ExecuteSendBasicInventory on ElroLia.TasksService, and stores the
 * returned value in a workflow variable. Its settings are held in fields. The property getters
 * fill those fields with global-variable defaults when they are empty. WriteToStream and
 * ReadFromStream persist the fields under fixed string keys that must match between the two
 * methods. At run time, Run resolves each setting against the workflow data, makes the call and
 * then enforces MethodCanReturnNull on the stored result, while GetAddedData describes the
 * variable that Run adds.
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
    /// ExecuteSendBasicInventoryComponent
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
    public class ExecuteSendBasicInventoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private Members
        // Holds the name of the workflow variable that contains the ProxySecurityToken, not the
        // token itself; Run looks the token up with data[SecurityToken]. When this is null or
        // empty, the SecurityToken getter fills it in on first read.
        private string _securityToken;

        // The run name input, resolved against workflow data in Run and cast straight to string,
        // so a resolved value of any other type throws InvalidCastException there.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // The collection GUIDs input; Run casts its resolved value to Guid[] and passes the whole
        // array to the service in a single call.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        // False by default, so a null service result makes Run throw unless MethodCanReturnNull
        // has been set to true.
        private bool _canReturnNull = false;
        // The default output variable name; GetAddedData declares whatever this holds, so the
        // declared output follows any change made through ResultVariableName.
        private string _resultName = "ExecuteSendBasicInventory_Result";

        // Both Notification Server settings start out empty; their getters, not these
        // initializers, supply the global-variable defaults.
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
                // Replaces a null that came in through the setter or from ReadFromStream, so the
                // getter never returns null.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // An unfilled address falls back to the [Global].NotificationServer variable. The
                // getter changes the field itself, so once it has been read, WriteToStream saves
                // that fallback too.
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
                // Uses the same fallback as the address, with [Global].NSUsesHTTPS. Run unboxes
                // the resolved value to bool, so a variable that resolves to null throws
                // NullReferenceException there.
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
                // A null or empty value is replaced and stored, so an empty name set by a user
                // becomes the global token variable on the next read.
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
        /// ExecuteSendBasicInventory "Result Variable Name"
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
            // The list is empty when returned, so this override adds no reasons of its own; the
            // rule attributes on the properties are the only checks declared in this class.
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        /// <summary>
        /// WriteToStream
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written before these keys, the same order ReadFromStream uses to read
            // them back.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // Stored under the key _NSuseHTTPS rather than the field name; ReadFromStream checks
            // for and reads that same key, so the strings must change together.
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
            // A failed read of the token is swallowed and leaves the field as it was; the
            // SecurityToken getter then supplies the global default if the field is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Read only when present, so a stream without this key keeps the field initializer's
            // empty value, which the UseHTTPS getter then fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the two values above, the remaining keys are read with no presence check and
            // no exception handling.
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
                // Resolves each setting against this run's workflow data. The direct casts throw
                // if a value has the wrong type, while the server address uses "as string" and
                // becomes null instead.
                string varinstanceName = (string)instanceName.GetValue(data);
                Guid[] varAssignedResources = (Guid[])AssignedResources.GetValue(data);
                string varNotificationServer = NotificationServerName.GetValue(data) as string;
                bool varNSUseHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is only a variable name, so the token object is fetched from the
                // workflow data under that name.
                ProxySecurityToken varSecurityToken = (ProxySecurityToken)data[SecurityToken];

                // A new service client is created on each run and is not kept afterwards.
                ElroLia.TasksService brarezaService = new ElroLia.TasksService();
                string outputVariableName = ResultVariableName;

                // The result is written to the data before the null check, so the output variable
                // holds null even when the check below throws.
                data[outputVariableName] = brarezaService.ExecuteSendBasicInventory(varinstanceName, varAssignedResources, varNotificationServer, varSecurityToken, varNSUseHTTPS);
    

                // For example, with MethodCanReturnNull false and a null result, the next branch
                // logs an error (if error logging is enabled) and throws. That exception then
                // passes through the catch below, which logs its message again at debug level.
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
                // Every exception from the try block is logged at debug level, including the
                // null-result one; "throw;" rethrows it with its original stack trace.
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
            // Declares the single variable that Run writes, named by ResultVariableName and typed
            // Guid.
            List<JalteZa.Core.Data.DataDefinition> DataDefinitionList = new List<JalteZa.Core.Data.DataDefinition>();
            DataDefinitionList.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(Guid), false));
            return DataDefinitionList.ToArray();
        }

        #endregion
    }
}
