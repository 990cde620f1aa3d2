/*
 * Wraps one remote call, ResourceService.GetDependentCIsForService, as a workflow component whose
 * settings are edited on property pages and saved through WriteToStream and ReadFromStream. At run
 * time, Run resolves the service, server address, HTTPS flag and security token against the
 * workflow data, makes the call and stores the reply under ResultVariableName. GetAddedData tells
 * the designer which variable Run adds and its type. MethodCanReturnNull links the two: it decides
 * whether Run accepts a null reply and which DataDefinition form is declared.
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
    [ComponentName("GetDependentCIsForService (SMP 7)")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class GetDependentCIsForServiceComponent : AbstractSinglePathProcessComponent
			,ISinglePathDataAdded
	{

        #region Variables

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        private string _resultName = "GetDependentCIsForService_Result";
        // Stays null until set. The SecurityToken getter substitutes the global token variable
        // name, but WriteToStream saves this raw field, so a component whose getter never ran
        // stores null.
        private string _securityToken = null;
        private bool _canReturnNull = false;

        [Category("NS Config"), DisplayName("Notification Server Address")]
        [VariableType(typeof(string),false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Replaces a null holder, for example one assigned through the setter, so Run
                // never dereferences null here.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // An unfilled address falls back to the global NotificationServer variable. The
                // addition is made to the stored holder, so it sticks after the first read.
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
                // Null and empty both count as unset. Assigning "" and then reading returns
                // "[Global].NSAuthenticationToken" and stores it in the field.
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
        // When true, Run accepts a null reply and GetAddedData uses the four-argument declaration.
        // When false, a null reply makes Run throw.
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
        [VariableType(typeof(LorveTra.Asset),true,true)]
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

        // Nothing is added to the list before it is returned, so this override contributes no
        // invalid reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        // Saves raw fields, not getter results, so global-variable defaults the getters add lazily
        // are saved only if a getter has already run. Keys must match those in ReadFromStream;
        // useHttps is saved under "_NSuseHTTPS".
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
            // If the key is missing, _securityToken keeps its current value, and the getter later
            // falls back to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { } // upgrade where the value doesn't exist
            // Checked first so that a stream without this key keeps the field-initialized holder,
            // which the UseHTTPS getter then fills with the global NSUsesHTTPS variable.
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
				// The direct casts throw if a resolved value has another type, and a null HTTPS
				// value cannot be unboxed to bool; every such failure reaches the catch below.
				LorveTra.Service _serviceValue  = (LorveTra.Service)service.GetValue(data);
                string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
                bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);

                // SecurityToken holds a variable name, not a token. The token object is looked up
                // in the data under that name, by default "[Global].NSAuthenticationToken".
                ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService webService = new LorveTra.ResourceService();

                string oVarName = ResultVariableName;
                // The reply is written into data before the null check, so even a rejected null
                // leaves the output variable set to null.
                data[oVarName] = webService.GetDependentCIsForService(_serviceValue, notificationServerNameValue, _securityTokenValue, useHTTPSValue);
                // Example: with MethodCanReturnNull false and a null reply, the next branch logs
                // "Null return is not allowed" as an error if error logging is on and throws; the
                // catch then logs the message at debug level and rethrows.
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
                throw;
            }
        }
            

        // Declares the one variable Run writes, typed as an Asset array. Renaming
        // ResultVariableName moves both this declaration and where Run stores the reply.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true, true));
            }
            else
            {
                list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.Asset[]), true));
            }

            return list.ToArray();
        }
    }
}
