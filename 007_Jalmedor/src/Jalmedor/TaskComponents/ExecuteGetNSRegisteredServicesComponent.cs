/*
 * Wraps the TasksService.ExecuteGetNSRegisteredServices call as a single-path workflow component.
 * Run resolves the run name, server address, HTTPS flag and security token from the workflow data,
 * calls the service, and stores what it returns in the data under ResultVariableName. The server
 * address, HTTPS flag and token fall back to global variable names when left empty. These
 * settings, along with the input and result options, are saved and restored by WriteToStream and
 * ReadFromStream under fixed keys. GetAddedData tells the designer which variable Run creates.
 */
using LorveTra;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    [ComponentName("ExecuteGetNSRegisteredServicesComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.AutomationFolders)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class ExecuteGetNSRegisteredServicesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        #region Global instruments
        // Holds a variable name, not a token value; Run uses it as a key into the workflow data to
        // fetch the ProxySecurityToken.
        private string _securityToken;

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
        [VariableType(typeof(System.String), false)]
        [PropertyIndex(1), DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            // The getter repairs the field and so changes state. A null field, for example after
            // ReadFromStream restored null, is recreated, and an unfilled one is bound to the
            // global NotificationServer variable. WriteToStream saves the field directly, so this
            // default is persisted only if the getter ran first.
            get
            {
                if(notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
                }
                if(!notificationServerName.IsFilledIn())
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

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
        [VariableType(typeof(System.Boolean), false)]
        [PropertyIndex(2), DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            // Uses the same fallback as NotificationServerName, binding to the global NSUsesHTTPS
            // variable. Run casts the resolved value to bool, so it must resolve to a non-null
            // Boolean.
            get
            {
                if(useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(System.Boolean));
                }
                if(!useHttps.IsFilledIn())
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
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to the global token variable, so an empty name set
                // through the setter is replaced on the next read.
                if(string.IsNullOrEmpty(this._securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                _securityToken = value;
                // The value is stored before IsValid(true) is called, so whatever that call checks
                // sees the new name.
                IsValid(true);
            }
        }
        #endregion

        #region Input Instruments
        // Bound to a String variable or literal. The VariableOrValueNotEmptyRule attribute carries
        // the message shown for an empty run name.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(System.String))]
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
        #endregion

        #region Output Instruments
        // When true, a null service result is left in the data and Run ends normally. When false,
        // Run throws on null.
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

        // Name of the workflow variable that Run writes. It must agree with the name and the Guid
        // type that GetAddedData declares.
        private string _resultName = "ExecuteGetNSRegisteredServices_Result";
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added here, so the array returned is empty.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        #region Write/ReadFromStream
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys must match those read in ReadFromStream. The HTTPS value is stored under
            // _NSuseHTTPS rather than its field name, and a renamed key would no longer line up
            // with already saved components.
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
            // Any exception while reading the token name is swallowed, leaving _securityToken
            // unchanged (null on a new instance). The SecurityToken getter then supplies the
            // global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS setting is read only when present. Otherwise the field keeps its
            // initializer value, which the UseHTTPS getter later binds to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining values are read without a presence check, unlike the two above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
        }
        #endregion

        #region Run
        public override void Run(IData data)
        {
            try
            {
                // Each input is resolved against the current data. The string, bool and
                // ProxySecurityToken casts throw if the value has another type, and the bool cast
                // also throws on null. The 'as string' on the server address yields null instead
                // of throwing.
                string instanceName = (System.String)this.instanceName.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool nSUsesHttps = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, so this indexes the data by that name, for
				// example '[Global].NSAuthenticationToken' by default.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                TasksService taskService = new TasksService();
                string resultVariableName = this.ResultVariableName;
					// The result is written before the null checks, so a rejected null is already
					// stored in the data when the exception is thrown.
					data[resultVariableName] = taskService.ExecuteGetNSRegisteredServices(instanceName, notificationServerName, securityToken, nSUsesHttps);
					// If the result is null and MethodCanReturnNull is set, Run returns normally
					// with the variable holding null.
					if(data[resultVariableName] == null && MethodCanReturnNull)
					{
						return;
					}
					if(data[resultVariableName] == null && MethodCanReturnNull == false)
					{
						// If null is not allowed, the exception is logged as an error when error
						// logging is on, then thrown. It still passes through the catch below,
						// which logs its message again at debug level.
						Exception exc = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, exc);
						throw exc;
					}
			}
            catch (Exception exception)
            {
                // Every failure, including the null-result exception, is logged at debug level and
                // rethrown with 'throw;', which keeps the original stack trace.
                LogDebug(data, exception.Message);
                throw;
            }
        }
        #endregion

        #region GetAddedData
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
			// Declares the single variable that Run adds, with the same name and Guid type as the
			// ResultVariableName property; change both together.
			defs.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return defs.ToArray();
        }
        #endregion
    }
}
