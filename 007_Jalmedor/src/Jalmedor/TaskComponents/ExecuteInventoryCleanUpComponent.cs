/*
 * Wraps one call to TasksService.ExecuteInventoryCleanUp as a step in a single-path workflow
 * process. Its inputs are a run name plus three Guid lists: asset status, include collections and
 * exclude collections. Run resolves these, together with the notification server address, HTTPS
 * flag and security token, from the IData it is given. It passes them to the service and writes
 * the reply under ResultVariableName. GetAddedData declares that reply variable as a Guid. Every
 * setting is saved by WriteToStream and restored by ReadFromStream under matching string keys, so
 * adding an input means touching the field, the property, both stream methods and Run.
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
    [ComponentName("ExecuteInventoryCleanUpComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteInventoryCleanUpComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds a variable name, not a token; Run looks this name up in the data to get the
        // ProxySecurityToken.
        private string _securityToken;
        // Both connection settings start unfilled; their getters point them at global variables
        // the first time they are read that way.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // Each list builder is created for Guid elements, and Run casts each resolved value to
        // Guid[].
        private ArrayBuilderDataType _AssetStatusCollections = new ArrayBuilderDataType(typeof(Guid));
        private ArrayBuilderDataType _IncludeCollections = new ArrayBuilderDataType(typeof(Guid));
        private ArrayBuilderDataType _ExcludeCollections = new ArrayBuilderDataType(typeof(Guid));

        public ExecuteInventoryCleanUpComponent()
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

        // The run name gets no default, unlike the connection settings, and it carries a not-empty
        // rule.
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

        // The three Guid lists share one pattern: a not-empty rule, a setter that calls
        // IsValid(true), and their own stream key. A list left empty is what that rule reports.
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType AssetStatusCollections
        {
            get
            {
                return this._AssetStatusCollections;
            }
            set
            {
                this._AssetStatusCollections = value;
                this.IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType IncludeCollections
        {
            get
            {
                return this._IncludeCollections;
            }
            set
            {
                this._IncludeCollections = value;
                this.IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType ExcludeCollections
        {
            get
            {
                return this._ExcludeCollections;
            }
            set
            {
                this._ExcludeCollections = value;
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
        private string _resultName = "ExecuteInventoryCleanUp_Result";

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
            stream.AddValue("_instanceName", _instanceName);
            // The three list builders are written last, in the same order that ReadFromStream
            // reads them.
            stream.AddValue("_AssetStatusCollections", this._AssetStatusCollections);
            stream.AddValue("_IncludeCollections", this._IncludeCollections);
            stream.AddValue("_ExcludeCollections", this._ExcludeCollections);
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
            // Unlike the HTTPS flag, the keys from here on, including the three list keys, are
            // read without a presence check.
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            // A list read back as null stays null, because these properties have no null-repairing
            // getter. Run would then throw when it calls GetValue on it.
            _AssetStatusCollections = (ArrayBuilderDataType)stream.GetValue("_AssetStatusCollections", typeof(ArrayBuilderDataType));
            _IncludeCollections = (ArrayBuilderDataType)stream.GetValue("_IncludeCollections", typeof(ArrayBuilderDataType));
            _ExcludeCollections = (ArrayBuilderDataType)stream.GetValue("_ExcludeCollections", typeof(ArrayBuilderDataType));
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
                // Each builder's value is cast to Guid[] before the call. The lists are passed to
                // the service by position in the order asset status, include, exclude, so swapping
                // two of these arguments still compiles.
                Guid[] assetstatusguids = (Guid[])this.AssetStatusCollections.GetValue(data);
                Guid[] includeCollectionGuid = (Guid[])this.IncludeCollections.GetValue(data);
                Guid[] excludeCollectionsGuid = (Guid[])this.ExcludeCollections.GetValue(data);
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
		data[returnVariableName] = service.ExecuteInventoryCleanUp(instanceName, assetstatusguids, includeCollectionGuid, excludeCollectionsGuid, notificationServerName, securityToken, useHTTPS);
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
