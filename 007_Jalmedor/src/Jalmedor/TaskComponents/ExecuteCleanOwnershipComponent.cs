/*
 * Wraps one call to TasksService.ExecuteCleanOwnership as a step in a single-path workflow
 * process. The properties below hold either literal values or variable names set in the designer.
 * Run resolves each of them against the IData it is given, calls the service with the run name,
 * server address, security token and HTTPS flag, and stores the reply under ResultVariableName.
 * GetAddedData declares that same name as a Guid so that later steps can see it. WriteToStream and
 * ReadFromStream save each setting under string keys, so the keys in the two methods must stay
 * identical.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using LorveTra;
using Jalmedor;
using Jalmedor.TaskComponents;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The Category names on the properties below, such as NS Config, Authentication, Input and
    /// Output, are the groups these PropertyPageJoin attributes combine into the Configuration and
    /// Notification Server pages.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteCleanOwnershipComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteCleanOwnershipComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds a variable name, not a token; Run looks this name up in the data to get the
        // ProxySecurityToken.
        private string _securityToken;
        // Both connection settings start unfilled; their getters point them at global variables
        // the first time they are read that way.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // The run name gets no default, unlike the connection settings; its property carries a
        // not-empty rule instead.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        public ExecuteCleanOwnershipComponent()
            : base()
        {
        }

        #region property definitions

        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field, for example one read back as null from a stream, is replaced here,
                // so the getter never returns null.
                if (this.notificationServerName == null)
                {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When neither a value nor a variable is chosen, the getter adds the global server
                // variable to the field itself. Once the property has been read, WriteToStream
                // therefore saves that default as well.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (this.useHttps == null)
                {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // This uses the same defaulting as the server address, so Run's bool cast reads
                // the global HTTPS variable unless the user picks something else.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }

        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name, including an empty string assigned through the setter,
                // becomes the global token variable on the next read.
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

        [DisplayName("Run Name")]
        [Category("Input")]
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
                this.IsValid(true);
            }
        }

        // When this is false, Run treats a null service result as an error. When it is true, the
        // null is stored and the step ends normally.
        private bool _canReturnNull = false;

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

        // This is the default name of the variable that Run writes and that GetAddedData declares.
        private string _resultName = "ExecuteCleanOwnership_Result";

        // This attribute types the output as Guid, and GetAddedData declares Guid as well.
        [Category("Output")]
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
                this.IsValid(true);
            }
        }

        #endregion

        #region validation and stream handling

        // Builds an empty list and returns its reasons, so this override adds no invalid reasons
        // of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();
            return invalidReasonList.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first here and is read first in ReadFromStream; every key below must
            // match the key read back there.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The HTTPS flag is stored under _NSuseHTTPS rather than under its field name.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", this._instanceName);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token fails, the exception is swallowed and the field keeps its
            // previous value; the getter then supplies the global token variable if that value is
            // empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS key is read only when it is present. A stream without it leaves the
            // initializer's unfilled value, which the UseHTTPS getter later defaults.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the HTTPS flag, the keys from here on are read without a presence check.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
        }

        #endregion

        #region run mechanism

        public override void Run(IData data)
        {
            try
            {
                // The run name uses a direct cast, which throws on a non-string value. The server
                // address uses 'as', which yields null instead.
                string instanceName = (String)this.instanceName.GetValue(data);
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws if the flag resolves to null, before any service call is
                // made.
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, and indexing data with it fetches the token
                // object. Anything other than a ProxySecurityToken makes the cast throw.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                TasksService service = new TasksService();
                string returnVariableName = this.ResultVariableName;
		// The result is stored before the null checks, so an allowed null still sets the variable
		// to null.
		data[returnVariableName] = service.ExecuteCleanOwnership(instanceName, notificationServerName, securityToken, useHTTPS);
                if (data[returnVariableName] == null && MethodCanReturnNull)
                {
                    return;
                }
                // When null is not allowed, the error is logged if error logging is on, then
                // thrown. The outer catch logs its message again at debug level.
                if (data[returnVariableName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Every exception, whether from a cast, the service or the null check, is logged
                // at debug level and rethrown with 'throw', which keeps its stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        // Reads ResultVariableName each time it is called, so renaming the output changes which
        // variable later steps are told about.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return definitions.ToArray();
        }
    }
}
