/*
 * Wraps a call to LorveTra.TasksService.GetEnableGlobalAlvovioManagementAgentSettingsResults as a
 * workflow component that takes two Guid inputs, an instance and a resource. The Notification
 * Server address and the HTTPS flag default to global variables when left empty. The security
 * token is looked up by variable name at run time. WriteToStream and ReadFromStream keep every
 * setting under paired keys. Run resolves the inputs from the data, calls the service and stores
 * its EnableGlobalAlvovioManagementAgentSettingsOutput reply under ResultVariableName, which
 * GetAddedData declares to later steps. Whether a null reply is an error is controlled by
 * MethodCanReturnNull.
 */
using JalteZa.Core;
using System;
using System.Collections.Generic;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Core.Variables;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// The category names given to the properties below ("NS Config", "Authentication", "Input",
	/// "Output") are the ones these page attributes list, so a rename on one side needs the same
	/// rename on the other.
	/// </summary>
	[PropertyPageJoin("Configuration", "headers", "Input", "Output"),
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven),
	ComponentName("GetEnableGlobalAlvovioManagementAgentSettingsResultsComponent (SMP 7)"),
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
	ComponentCategory("Alvovio.SMP 7.Tasks"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
	PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    
    public class GetEnableGlobalAlvovioManagementAgentSettingsResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        /// <summary>
        /// All four holders start empty for a new component. Only the two NS Config holders are
        /// rebuilt by their getters if they later become null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Stores the name of the variable that carries the token. Run uses this name as a key into
        /// data and casts what it finds to ProxySecurityToken.
        /// </summary>
        string _securityToken;
        [PropertyIndex(1), Category("NS Config"),
        DisplayName("Notification Server Address"),
        VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // If the holder is not filled in, the global server variable is added to it. This
                // changes the field itself, so WriteToStream saves the default after the getter
                // has run at least once.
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

        [PropertyIndex(2), Category("NS Config"),
        DisplayName("Use HTTPS"),
        VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same fallback as the server address, using the global HTTPS flag. Run unboxes
                // whatever this resolves to as a bool.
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

        [PropertyIndex(1), Category("Authentication"),
        VariableType(typeof(ProxySecurityToken)),
        Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty token name falls back to the global authentication token variable.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = @"[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            // Changing the token variable name triggers IsValid(true). The NS Config setters above
            // skip that call.
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Neither Guid input has a default or a not-empty rule here. Run unboxes each resolved
        /// value to Guid, so a null, missing or string value throws there.
        /// </summary>
        [Category("Input"), 
        VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        [Category("Input"),
        VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Selects Run's behaviour on a null reply: false throws after logging, and true ends the
        /// run with the null left in data.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// The initial result variable name. GetAddedData reports the current value with the same
        /// output type that the VariableType attribute names.
        /// </summary>
        string _resultName = "GetEnableGlobalAlvovioManagementAgentSettingsResults_Result";
        [Category("Output"),StringNotEmptyRule("'Result Variable Name' must be supplied"),
         Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
         VariableType(typeof(LorveTra.EnableGlobalAlvovioManagementAgentSettingsOutput), false, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        protected override InvalidReason[] RunValidation()
        {
            var Reasons = new InvalidReasonsList();
            return Reasons.GetInvalidReasons();
        }

        /// <summary>
        /// ReadFromStream reads these values back by the same keys. Note that the HTTPS holder uses
        /// "_NSuseHTTPS", not its field name.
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

            // Reading the token name tolerates any exception and keeps the previous value. A null
            // or empty result then falls back to the global token through the getter.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Only a stream that contains the key replaces the holder. Without it, the empty
            // holder from the initializer stays and the getter supplies the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These reads are neither guarded by ContainsValue nor wrapped in try/catch.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
				// Both casts unbox the resolved objects. A value that is not a boxed Guid, such as
				// a Guid held as text, raises InvalidCastException, which the catch logs and
				// rethrows.
				var _instanceGuid = (Guid)instanceGuid.GetValue(data);
				var _resourceGuid = (Guid)resourceGuid.GetValue(data);
                // An address that does not resolve to a string becomes null through as, instead of
                // throwing.
                string _notificationServerName = NotificationServerName.GetValue(data) as string;
                bool _nsUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token comes from data under the name returned by SecurityToken, so an unset
                // name reads "[Global].NSAuthenticationToken".
                ProxySecurityToken _nsToken = (ProxySecurityToken)data[SecurityToken];

                var TasksService = new LorveTra.TasksService();
                var resultName = this.ResultVariableName;

                // The arguments go to the service in this order: instance, resource, server
                // address, token, then HTTPS flag. The reply is stored in data before any null
                // check.
                data[resultName] = TasksService.GetEnableGlobalAlvovioManagementAgentSettingsResults(
                           _instanceGuid,
				           _resourceGuid,
					
                           _notificationServerName,
                           _nsToken,
                           _nsUsesHTTPS);

                // Example: MethodCanReturnNull false and a null reply leave
                // data["GetEnableGlobalAlvovioManagementAgentSettingsResults_Result"] as null. The
                // error is logged if IsErrorEnabled is true, then thrown.
                if (data[resultName] == null && !MethodCanReturnNull)
                {
                    var nullException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, nullException);
                    throw nullException;
                }
                      
                if (data[resultName] == null && MethodCanReturnNull)
                    return;
                
            }
            catch (Exception exc)
            {
                // Any exception from the steps above is logged at debug level, by message only,
                // and rethrown with its original stack trace.
                LogDebug(data, exc.Message);
                throw;
            }
        }

        #region Implementation of ISinglePathDataAdded

        /// <summary>
        /// Returns one definition built from the current ResultVariableName, so later steps see the
        /// renamed variable with the output type the service returns.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var definations = new List<DataDefinition>();
            definations.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.EnableGlobalAlvovioManagementAgentSettingsOutput), false));
            return definations.ToArray();
        }

        #endregion
    }
}
