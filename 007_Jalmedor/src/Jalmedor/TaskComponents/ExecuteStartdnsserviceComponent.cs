/*
 * Wraps one web-service call as a configurable workflow task: it reads a run name and an array of
 * Guid filter or target identifiers from the workflow data, then passes them to
 * TasksService.ExecuteStartdnsservice. The server address, HTTPS flag and security token are also
 * resolved from the workflow data and sent with the call, and the reply is written to the variable
 * named by ResultVariableName. The connection-setting getters fall back to global variable
 * references when nothing is configured. WriteToStream and ReadFromStream save and reload the
 * settings under matching string keys. GetAddedData declares the result variable to the workflow,
 * and MethodCanReturnNull decides whether a null reply ends Run quietly or raises an error.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using System.Web.Services;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ver7)]

	[ComponentCategory("Alvovio.SMP 7.Tasks")]

		[ComponentName("ExecuteStartdnsserviceComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]		public class ExecuteStartdnsserviceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
        {

            // Holds either a literal address or a variable reference; it starts empty, so the
            // getter supplies a default the first time it is read.
            VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

            [PropertyIndex(1)]
            [VariableType(typeof(string), false)]
            [Category("NS Config"), DisplayName("Notification Server Address")]
            public VariableOrValueDataType NotificationServerName
            {
                // The getter repairs state lazily: a null field, such as one cleared through the
                // setter, is recreated before use.
                get
                {
                    if (notificationServerName == null)
                    {
                        notificationServerName = new VariableOrValueDataType(typeof(string));
                    }

                    // When neither a value nor a variable is set, the getter binds the field to
                    // the global NotificationServer variable, so Run reads that global at
                    // execution time.
                    if (!notificationServerName.IsFilledIn())
                        notificationServerName.Variables.Add("[Global].NotificationServer");
                    return notificationServerName;
                }
                set
                {
                    notificationServerName = value;
                }
            }


            // Typed as bool, so Run can unbox whatever GetValue returns for it.
            VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
            [PropertyIndex(2)]
            [VariableType(typeof(bool), false)]
            [Category("NS Config"), DisplayName("Use HTTPS")]
            public VariableOrValueDataType UseHTTPS
            {
                get
                {
                    if (useHttps == null)
                    {
                        useHttps = new VariableOrValueDataType(typeof(bool));
                    }

                    // An unset flag defaults to the global NSUsesHTTPS variable, in the same way
                    // as the address above.
                    if (!useHttps.IsFilledIn())
                        useHttps.Variables.Add("[Global].NSUsesHTTPS");
                    return useHttps;
                }
                set
                {
                    useHttps = value;
                }
            }
            // Stores the name of a workflow variable, not the token itself; Run looks the token up
            // in the data under this name.
            private string _securityToken;

            [PropertyIndex(1)]
            [Category("Authentication")]
            [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
            [VariableType(typeof(ProxySecurityToken))]
            public string SecurityToken
            {
                get
                {
                    // Null and empty are both treated as unset. For example, setting "" makes the
                    // next read return the global authentication token name.
                    if (string.IsNullOrEmpty(_securityToken))
                    {
                        _securityToken = "[Global].NSAuthenticationToken";
                    }
                    return _securityToken;
                }
                set
                {
                    _securityToken = value;
                    IsValid(true);
                }
            }

            VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
            [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
            [DisplayName("Run Name")]
           [VariableType(typeof(System.String))]
           					[Category("Input")]

		public VariableOrValueDataType instanceName
            {
                get { return _instanceName; }
                set {
					_instanceName = value;
                    IsValid(true);
				}
            }

            ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

            [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
            [DisplayName("Assigned Filters/Targets")]
            [VariableType(typeof(System.Guid), true, false)]
                                [Category("Input")]

        public ArrayBuilderDataType AssignedResources
            {
                get { return _AssignedResources; }
                set { 
					_AssignedResources = value;
                    IsValid(true);
				}
            }

    // False by default, so a null reply from the service fails the task unless the user enables
    // this.
    bool _canReturnNull = false;

    [Category("output")]
    public bool MethodCanReturnNull
            {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
            }

			            // Default name of the workflow variable that receives the service reply;
			            // GetAddedData declares the variable under this name.
			            string _resultName = "ExecuteStartdnsservice_Result";
            
            [StringNotEmptyRule("'Result Variable Name' must be supplied")]
                        [Category("Output")]
			[VariableType(typeof(Guid), false, true)]
			            [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
			public string ResultVariableName
            {
                get { return _resultName; }
                set { 
					_resultName = value;
                    IsValid(true);
                }
			}

		protected override InvalidReason[] RunValidation()
        {
            // Nothing is added to the list, so this override returns no reasons of its own.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base state is written first, and ReadFromStream reads it back first in the same
            // way.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS setting is saved under "_NSuseHTTPS" rather than under its field name, and
            // ReadFromStream must use the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token throws, the exception is dropped and the field keeps its
            // current value; when that value is null, the getter falls back to the global token
            // name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // The key is checked before reading, so a stream without it leaves the fresh instance
            // from the field initializer, which the getter then defaults.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // A null result here is tolerated, because the NotificationServerName getter rebuilds
            // a null field.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // A direct cast, so a non-string value throws InvalidCastException, while null
                // passes through as null.
                string _instanceName = (string)this.instanceName.GetValue(data);
                System.Guid[] _AssignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
                
                // Uses "as", so a non-string value becomes null instead of throwing.
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the resolved value is null or is not a bool, and the outer
                // catch logs and rethrows that exception.
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // The token is looked up by variable name in the workflow data.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService service = new LorveTra.TasksService();
				string resultName = ResultVariableName;
                // The reply is stored before the null checks, and the checks read it back from the
                // data under the same key.
                data[resultName] = service.ExecuteStartdnsservice(_instanceName, _AssignedResources, notificationServerName, securityToken, useHttps);

                // Example: with a null reply and MethodCanReturnNull true, Run returns quietly;
                // with it false, the next block throws.
                if (data[resultName] == null && MethodCanReturnNull)
                    return;

                if (data[resultName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    // Error logging depends on IsErrorEnabled, but the exception is thrown either
                    // way.
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the null-reply exception, is logged at debug level
                // here, and "throw;" rethrows it with its original stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            // Declares the result variable under the current ResultVariableName, so renaming the
            // property changes the variable that later steps see.
            defs.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));

            return defs.ToArray();
        }

        #endregion
    }
}
