/*
 * Runs one web-service call as a workflow step. Run resolves two Guid inputs and calls
 * GetEmailProductLicenseCountNoticeResults on a new LorveTra.TasksService with the notification
 * server address, HTTPS flag and security token. It stores the reply, declared as
 * EmailProductLicenseCountNoticeOutput, under ResultVariableName. The server, HTTPS and token
 * getters add global-variable defaults when unset and keep them in their fields, which
 * WriteToStream saves under fixed keys that ReadFromStream reads back.
 */
using System;
using System.ComponentModel;
using Jalmedor.TaskComponents;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using System.Collections.Generic;

namespace Jalmedor.TaskComponents
{
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentName("GetEmailProductLicenseCountNoticeResultsComponent (SMP 7)")]
    public class GetEmailProductLicenseCountNoticeResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// These start empty and receive their global-variable defaults only when the properties
        /// below are read.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        /// <summary>
        /// This stores a variable name, not a token object; Run uses it as a key into the workflow
        /// data.
        /// </summary>
        private string _securityToken;
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (string));
                }
                // An unset address is bound to "[Global].NotificationServer" inside the stored
                // object, so the default persists once this getter has run.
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



        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }
                // An unset flag is bound to "[Global].NSUsesHTTPS" in the same way.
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

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Example: an empty entry becomes "[Global].NSAuthenticationToken", and that name
                // is written back into the field.
                if (String.IsNullOrEmpty(_securityToken))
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

        /// <summary>
        /// Neither Guid input carries a not-empty rule attribute, so an unset input fails only at
        /// run time.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof (Guid));
        [VariableType(typeof(Guid))]
              [Category("Input")]
 
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                                        _instanceGuid = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof (Guid));
        [VariableType(typeof(Guid))]
              [Category("Input")]
 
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
        /// When this is false (the default), a null reply makes Run throw.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// The result type named here must stay the same as the one declared in GetAddedData.
        /// </summary>
        private String _resultName = "GetEmailProductLicenseCountNoticeResults_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(LorveTra.EmailProductLicenseCountNoticeOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }

        /// <summary>
        /// The HTTPS field is written under "_NSuseHTTPS", and ReadFromStream must use the same
        /// keys. Fields are saved raw, so defaults are included only if their getters have run.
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
            // A failed token read is ignored, leaving the field as it was, and the getter supplies
            // the default when that value is empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // A stream without "_NSuseHTTPS" leaves the empty initial value, which the UseHTTPS
            // getter then defaults.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This is read without a presence check; a null result is rebuilt by the
            // NotificationServerName getter.
            notificationServerName = (VariableOrValueDataType)
                                     stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
}
        
		public override void Run(IData data)
        {
	        try
	        {
				// These are unboxing casts, so a null value throws a NullReferenceException and
				// another type throws an InvalidCastException. Both are logged and rethrown below.
				Guid instanceGuid = (Guid) this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid) this.resourceGuid.GetValue(data);
				String notificationServer = this.NotificationServerName.GetValue(data) as String;
				Boolean UseHttps = (Boolean) this.UseHTTPS.GetValue(data);
		        // The token is looked up in the data under the variable name from SecurityToken,
		        // for example "[Global].NSAuthenticationToken" by default.
		        ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
		        LorveTra.TasksService service = new LorveTra.TasksService();

				string resultsName = this.ResultVariableName;
				// The reply is assigned before the null check, so the result variable holds null
				// even when the step then fails.
				data[resultsName] = service.GetEmailProductLicenseCountNoticeResults(instanceGuid, resourceGuid,notificationServer,token,UseHttps);
		        // Example: a null reply with MethodCanReturnNull false is logged as an error if
		        // error logging is enabled and is then thrown.
		        if (data[resultsName] == null && !MethodCanReturnNull)
		        {
		            Exception ex = new Exception("Null return is not allowed");
		            if (IsErrorEnabled) LogError(data, ex);
		            throw ex;
		        }
	        }
			catch (Exception ex)
			{
				// All exceptions, including the null-return one, are logged at debug level with
				// their message and rethrown unchanged.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		/// <summary>
		/// This declares the result variable, with the same type as ResultVariableName's attribute,
		/// under the name current at call time.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EmailProductLicenseCountNoticeOutput), false));
			return definitions.ToArray();
		}
    }

}
