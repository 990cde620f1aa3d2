/*
 * Wraps one call to LorveTra.TasksService.ExecuteServerDirectory as a workflow component.
 * Design-time properties hold a run name, the Notification Server address, an HTTPS flag, the name
 * of the variable that holds the security token, and the name of the result variable.
 * WriteToStream and ReadFromStream persist these settings under matching keys. When Run executes,
 * it resolves each setting against the incoming data and passes the values to the service. It
 * stores the reply under ResultVariableName, which GetAddedData declares as a Guid for later
 * steps. A null reply raises an exception unless MethodCanReturnNull is set.
 */
using JalteZa.Core;
using System;
using System.Collections.Generic;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.TypeEditors;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Variables;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The Category strings used by the properties below ("NS Config", "Authentication", "Input"
    /// and "Output") are the names these page attributes list, so the two sides have to be renamed
    /// together.
    /// </summary>
    [PropertyPageJoin("Configuration", "headers", "Input", "Output"),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven),
    ComponentName("ExecuteServerDirectoryComponent (SMP 7)"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only."),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    PropertyPageJoin("Advanced", "Others"),
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    
    public class ExecuteServerDirectoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        /// <summary>
        /// Each new instance starts with empty holders. The NS Config getters recreate theirs if a
        /// setter or ReadFromStream leaves them null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));

        /// <summary>
        /// Holds the name of a data variable, not the token itself. Run reads data under this name
        /// and casts the result to ProxySecurityToken.
        /// </summary>
        string _securityToken;
        [PropertyIndex(1), DisplayName("Notification Server Address"),
        VariableType(typeof(string), false), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // When IsFilledIn reports false, the global variable becomes the source. Because
                // the getter changes the stored holder, this default is also what WriteToStream
                // saves once the property has been read.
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

        [PropertyIndex(2), VariableType(typeof(bool), false),
        DisplayName("Use HTTPS"), Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Uses the same fallback as the address, but with the global HTTPS flag. Run later
                // unboxes the resolved value to bool.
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
            // Storing a new name calls IsValid(true), as the input and result setters do. The two
            // NS Config setters do not.
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
		
		/// <summary>
		/// Unlike the NS Config properties, the run name gets no global default, so an unfilled
		/// value is left to the VariableOrValueNotEmptyRule.
		/// </summary>
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in"),
        DisplayName("Run Name"), Category("Input"),
		VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set
            {
                _instanceName = value;
                IsValid(true);
			}
		}
		
        /// <summary>
        /// Decides what Run does when the service returns null. False makes Run throw; true lets it
        /// finish with null stored in the result variable.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Default name of the data variable that receives the service reply. GetAddedData
        /// announces whatever name is current here.
        /// </summary>
        string _resultName = "ExecuteServerDirectory_Result";
        [Category("Output"), VariableType(typeof(Guid), false, true),
         Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
         StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
        /// The keys written here must match the ones ReadFromStream reads. The HTTPS holder is
        /// stored under "_NSuseHTTPS" rather than under its field name.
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
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Any exception while reading the token name is swallowed, leaving _securityToken as
            // it was. If it is then null or empty, the SecurityToken getter substitutes the global
            // token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // A stream without this key keeps the initializer's empty holder, which the UseHTTPS
            // getter then fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Unlike the two reads above, these reads have no presence check or exception guard.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
				// A resolved run name that is not a string makes this cast throw an
				// InvalidCastException, which the catch below logs and rethrows.
				var _instanceName = (string)instanceName.GetValue(data);
                // The address is read with as, so a non-string value becomes null instead of
                // throwing.
                string _notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the flag resolves to null or to a value that is not a bool.
                bool _nsUsesHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token is fetched from data by the variable name in SecurityToken, for
                // example "[Global].NSAuthenticationToken" when no name was set.
                ProxySecurityToken _nsToken = (ProxySecurityToken)data[SecurityToken];

                var TasksService = new LorveTra.TasksService();
                var resultName = this.ResultVariableName;

                // The reply is written into data before the null check, so a null result is stored
                // even when the next block throws.
                data[resultName] = TasksService.ExecuteServerDirectory(
                           _instanceName,
					
                           _notificationServerName,
                           _nsToken,
                           _nsUsesHTTPS);

                // Example: with MethodCanReturnNull false and a null reply,
                // data["ExecuteServerDirectory_Result"] is null. The error is logged when
                // IsErrorEnabled is true, and the exception then goes to the catch below.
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
                // Every failure, including the null-return exception, is logged at debug level by
                // its message only. It is then rethrown unchanged, so callers see the original
                // exception and stack trace.
                LogDebug(data, exc.Message);
                throw;
            }
        }

        #region Implementation of ISinglePathDataAdded

        /// <summary>
        /// Reads ResultVariableName at call time, so renaming the result changes the one definition
        /// returned. Its Guid type mirrors the VariableType attribute on ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var definations = new List<DataDefinition>();
            definations.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return definations.ToArray();
        }

        #endregion
    }
}
