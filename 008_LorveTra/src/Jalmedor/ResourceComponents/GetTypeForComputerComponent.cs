/*
 * Reads the type of one computer through ResourceService.GetTypeForComputer and stores it in the
 * workflow data under a configurable variable name. The computer input, the server address and the
 * HTTPS flag can each be a constant or a variable reference. The token is named by a variable, and
 * the server, HTTPS and token settings default to global variables when empty. ReadFromStream must
 * read back the same keys that WriteToStream writes. Run resolves these inputs from the IData,
 * calls the service and applies MethodCanReturnNull, and GetAddedData declares the output as a
 * ComputerType variable.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using LorveTra;

namespace Jalmedor.ResourceComponents
{
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetTypeForComputer (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Computer")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_1pre)]
    public class GetTypeForComputerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        
        #region Properties
        /// <summary>
        /// Created eagerly, but the getter recreates it when the setter or ReadFromStream leaves it
        /// null.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // When IsFilledIn reports false, the getter adds [Global].NotificationServer to the
            // stored object, so reading the property changes what WriteToStream later saves.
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
            set
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to [Global].NSUsesHTTPS in the same way; Run unboxes its resolved value
            // to bool, which throws on null.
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
            set
            {
                useHttps = value;
            }
        }

        /// <summary>
        /// Stores a variable name; the ProxySecurityToken itself is fetched from the workflow data
        /// in Run.
        /// </summary>
        private string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Empty or null becomes [Global].NSAuthenticationToken and is kept, so a token
                // lookup always has a name to use.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Run casts the resolved value to Computer; the usage note asks for the Id to be filled in
        /// when a constant is given.
        /// </summary>
        private VariableOrValueDataType _computer = new VariableOrValueDataType(typeof(LorveTra.Computer));
        [Category("Input")]
        [VariableType(typeof(LorveTra.Computer))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType computer
        {
            get
            {
                return _computer;
            }
            set
            {
                _computer = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Governs whether a null service result ends Run normally or raises an exception, and
        /// which DataDefinition constructor GetAddedData uses.
        /// </summary>
        private bool _canReturnNull;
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
        /// Default output name; StringNotEmptyRule on the property rejects an empty one.
        /// </summary>
        private string _resultName = "GetTypeForComputer_Result";

        /// <summary>
        /// Declared as a single ComputerType rather than an array, which matches the type
        /// GetAddedData reports.
        /// </summary>
        [StringNotEmptyRule]
        [VariableType(typeof(ComputerType), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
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

        /// <summary>
        /// This override adds no reasons; the array comes from an empty InvalidReasonsList.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }


        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // The backing fields are saved directly, so a getter's global fallback reaches the
            // stream only if that getter ran first.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_computer", this._computer);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token fails, the exception is dropped and the field keeps its value;
            // the getter covers a null or empty result.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Data lacking the _NSuseHTTPS key keeps the initial useHttps object.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // The computer input is restored under the same key WriteToStream uses, _computer.
            _computer = (VariableOrValueDataType)stream.GetValue("_computer", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // A resolved value that is not a Computer makes this cast throw, and the catch
                // below logs and rethrows it.
                LorveTra.Computer computerParameter = (LorveTra.Computer)(computer.GetValue(data));
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool notificationServerHTTPS = (bool)this.UseHTTPS.GetValue(data);
				// The token is looked up by the variable name held in SecurityToken, then cast.
				ProxySecurityToken token = (ProxySecurityToken)data[this.SecurityToken];
				ResourceService resourceService = new ResourceService();

				string resultVariableName = this.ResultVariableName;
				// Written to the data first and then read back for the null check, so an allowed
				// null stays in the variable.
				data[resultVariableName] = resourceService.GetTypeForComputer(computerParameter,notificationServerName ,token,notificationServerHTTPS);

				if (data[resultVariableName] == null)
				{
					if (MethodCanReturnNull)
					{
						return;
					}
					else
					{
						// Error-logged only if error logging is enabled, then thrown into the
						// outer catch, which logs the message at debug level as well.
						Exception exception = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled)
						{
							base.LogError(data, exception);
						}
						throw (exception);
					}
				}
            }
            catch (Exception ex)
            {
                LogDebug(data, ex.Message);
                // Rethrows without resetting the stack trace.
                throw;
            }
        }

        /// <summary>
        /// Reports one output variable of type ComputerType named by ResultVariableName; the extra
        /// constructor argument is passed only when MethodCanReturnNull is set.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
			if (MethodCanReturnNull)
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.ComputerType), false, true));
			}
			else
			{
				defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.ComputerType), false));
			}

            return defs.ToArray();
        }
    }
}
