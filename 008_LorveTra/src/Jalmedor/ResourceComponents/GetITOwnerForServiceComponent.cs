/*
 * Exposes ResourceService.GetITOwnerForService as a workflow component. It takes a service and
 * returns a single User, stored under a configurable variable. Property getters fill unset
 * connection settings with global variables, and WriteToStream and ReadFromStream save the raw
 * fields under fixed keys. Run resolves every input against the workflow data, calls the service
 * and enforces the MethodCanReturnNull rule, while GetAddedData declares the same output variable
 * to the designer so later steps can use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Logging;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
namespace Jalmedor.ResourceComponents
{
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentName("GetITOwnerForService (SMP 7)")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class GetITOwnerForServiceComponent : AbstractSinglePathProcessComponent
			,ISinglePathDataAdded
	{

        #region Variables

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        private string _resultName = "GetITOwnerForService_Result";
        // A null value here is read as "use the global token variable" by the SecurityToken
        // getter; WriteToStream still saves the field as it stands.
        private string _securityToken = null;
        private bool _canReturnNull = false;

        [Category("NS Config"), DisplayName("Notification Server Address")]
        [VariableType(typeof(string),false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Guards against a null assigned through the setter, so Run can always call
                // GetValue on the result.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // Until the user enters something, the address resolves from
                // "[Global].NotificationServer". The variable is added to the held object, so
                // later reads see it as filled in.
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
        [Category("NS Config"), DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                // Same fallback as the address: an unfilled HTTPS setting reads
                // "[Global].NSUsesHTTPS" from the workflow data.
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
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Treats "" like null, so clearing the field in the editor restores the global
                // token variable name on the next read.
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


        #endregion

        #region Input Properties
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        [VariableType(typeof(LorveTra.Service))]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set
            {
                _service = value;
                IsValid(true);
            }
        }



        #endregion

        #region Output Properties
        // Governs both Run, where false turns a null reply into an exception, and GetAddedData,
        // where true adds the extra DataDefinition argument.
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
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(LorveTra.User),false,true)]
        [StringNotEmptyRule()]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
        #endregion

        // Returns the reasons of an empty list; this override adds no checks of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        // Key names are the persisted contract and must match ReadFromStream exactly; note that
        // useHttps uses the key "_NSuseHTTPS".
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_service", _service);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A stream saved without a token leaves the field unchanged, which normally means
            // null, and the getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { } // upgrade where the value doesn't exist
            // Without this check, reading a missing HTTPS entry could fail; skipping it keeps the
            // initializer's holder, which the getter fills with the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
				LorveTra.Service _serviceValue  = (LorveTra.Service)service.GetValue(data);
                // The as-cast gives null rather than an exception when the resolved address is not
                // a string.
                string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
                bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);

                // The configured string names a variable; the ProxySecurityToken itself comes from
                // the workflow data, and a value of another type makes the cast throw.
                ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService webService = new LorveTra.ResourceService();

                string oVarName = ResultVariableName;
                // Storing the reply first means a null reply is visible in data even when the
                // check below throws.
                data[oVarName] = webService.GetITOwnerForService(_serviceValue, notificationServerNameValue, _securityTokenValue, useHTTPSValue);
                // Example: if the reply is null and MethodCanReturnNull is true, Run returns
                // quietly with "GetITOwnerForService_Result" set to null. If it is false, the
                // exception is logged as an error when enabled, then again at debug level by the
                // catch.
                if (data[oVarName] == null && MethodCanReturnNull)
                {
                    return;
                }
                else if (data[oVarName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                    {
                        this.LogError(data, ex);
                    }
                    throw ex;
                }
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                // A bare throw keeps the original exception and stack trace for the caller after
                // the debug log.
                throw;
            }
        }
            

        // Declares one User variable named by ResultVariableName; the four-argument form is used
        // only when MethodCanReturnNull is true.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
            }
            else
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
            }

            return list.ToArray();
        }
    }
}
