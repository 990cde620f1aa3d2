/*
 * Wraps one web-service query as a workflow task: it resolves an instance Guid and a resource Guid
 * from the workflow data and passes them to TasksService.GetStartdnsserviceResults. The server
 * address, HTTPS flag and security token are also resolved from the data and sent with the call,
 * and the reply is stored as a StartdnsserviceOutput in the variable named by ResultVariableName.
 * The connection-setting getters substitute global variable references when they are left empty.
 * The settings are persisted through WriteToStream and ReadFromStream under shared keys, and
 * GetAddedData publishes the result variable's name and type. Whether a null reply is accepted
 * depends on MethodCanReturnNull.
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

		[ComponentName("GetStartdnsserviceResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]		public class GetStartdnsserviceResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
        {

            // Starts empty; the getter below turns an empty setting into a reference to a global
            // variable.
            VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

            [PropertyIndex(1)]
            [VariableType(typeof(string), false)]
            [Category("NS Config"), DisplayName("Notification Server Address")]
            public VariableOrValueDataType NotificationServerName
            {
                get
                {
                    // A null field, for example one assigned through the setter, is rebuilt here
                    // before it is used.
                    if (notificationServerName == null)
                    {
                        notificationServerName = new VariableOrValueDataType(typeof(string));
                    }

                    // With nothing filled in, the getter adds the global NotificationServer
                    // variable, whose value Run then resolves.
                    if (!notificationServerName.IsFilledIn())
                        notificationServerName.Variables.Add("[Global].NotificationServer");
                    return notificationServerName;
                }
                set
                {
                    notificationServerName = value;
                }
            }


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

                    // An empty flag is bound to the global NSUsesHTTPS variable.
                    if (!useHttps.IsFilledIn())
                        useHttps.Variables.Add("[Global].NSUsesHTTPS");
                    return useHttps;
                }
                set
                {
                    useHttps = value;
                }
            }
            // Holds the variable name under which Run looks up the ProxySecurityToken in the
            // workflow data.
            private string _securityToken;

            [PropertyIndex(1)]
            [Category("Authentication")]
            [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
            [VariableType(typeof(ProxySecurityToken))]
            public string SecurityToken
            {
                get
                {
                    // An empty string counts as unset, the same as null, and both produce the
                    // global authentication token name.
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

            // Unlike the run name in the execute task, neither Guid input carries a not-empty
            // rule.
            VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
            [VariableType(typeof(System.Guid))]
           					[Category("Input")]

		public VariableOrValueDataType instanceGuid
            {
                get { return _instanceGuid; }
                set {
					_instanceGuid = value;
                    IsValid(true);
				}
            }

            VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
            [VariableType(typeof(System.Guid))]
           					[Category("Input")]

		public VariableOrValueDataType resourceGuid
            {
                get { return _resourceGuid; }
                set {
					_resourceGuid = value;
                    IsValid(true);
				}
            }

    // False unless the user changes it, so a null reply is treated as an error by default.
    bool _canReturnNull = false;

    [Category("output")]
    public bool MethodCanReturnNull
            {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
            }

			            // Default name of the result variable; GetAddedData declares the variable
			            // under this name.
			            string _resultName = "GetStartdnsserviceResults_Result";
            
            [StringNotEmptyRule("'Result Variable Name' must be supplied")]
                        [Category("Output")]
			[VariableType(typeof(StartdnsserviceOutput), false, true)]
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
            // This override adds no entries, so it returns an empty set of reasons.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key "_NSuseHTTPS" differs from the field name, and ReadFromStream uses the same
            // key, so both must change together.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is silently ignored, and the field keeps its prior value, which
            // the getter replaces with the global default when it is null or empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Streams without this key leave the initializer's empty flag, which the getter then
            // binds to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check; a null result is handled by the
            // NotificationServerName getter.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            // Read unconditionally, so these keys must be present in the stream.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        public override void Run(IData data)
        {
            try
            {
                // Unboxing to Guid throws if the variable resolves to null, for example an unset
                // instance Guid, and the outer catch logs and rethrows that exception.
                System.Guid _instanceGuid = (System.Guid)this.instanceGuid.GetValue(data);
                System.Guid _resourceGuid = (System.Guid)this.resourceGuid.GetValue(data);
                
                // The "as" cast gives null instead of throwing when the value is not a string.
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                // Resolves the token through the variable name held in SecurityToken, which
                // defaults to the global authentication token name.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService service = new LorveTra.TasksService();
				string resultName = ResultVariableName;
                // The reply is written before it is checked, and the checks below read it back
                // through the same key.
                data[resultName] = service.GetStartdnsserviceResults(_instanceGuid, _resourceGuid, notificationServerName, securityToken, useHttps);

                // Example: a null reply with MethodCanReturnNull true makes Run return normally;
                // with it false, the next block raises an exception.
                if (data[resultName] == null && MethodCanReturnNull)
                    return;

                if (data[resultName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    // The error log depends on IsErrorEnabled, but the throw does not.
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // The null-reply exception and any cast or service failure pass through here: each
                // is logged at debug level and rethrown unchanged by "throw;".
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> defs = new List<DataDefinition>();
            // Declares the result with type StartdnsserviceOutput, which matches the VariableType
            // attribute on ResultVariableName.
            defs.Add(new DataDefinition(ResultVariableName, typeof(StartdnsserviceOutput), false));

            return defs.ToArray();
        }

        #endregion
    }
}
