/*
 * Runs one web-service call as a workflow step. Run resolves eight string inputs (run name,
 * recipients, percentage, name, counts and percentage used) against the current workflow data. It
 * calls ExecuteEmailProductLicenseCountNotice on a new LorveTra.TasksService, passing those inputs
 * with the notification server address, the HTTPS flag and a security token. It stores the reply
 * under ResultVariableName. The getters for the server address, the HTTPS flag and the token fill
 * in global-variable defaults on first read, and WriteToStream saves those same fields.
 * WriteToStream and ReadFromStream must use the same keys. GetAddedData declares the result
 * variable as a Guid so later steps can bind to it.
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
    /// <summary>
    /// The second PropertyPageJoin merges the "NS Config" and "Authentication" categories used by
    /// the properties below into the "Notification Server" page.
    /// </summary>
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentName("ExecuteEmailProductLicenseCountNoticeComponent (SMP 7)")]
    public class ExecuteEmailProductLicenseCountNoticeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// These fields start out empty and are filled only when a user sets them or when the
        /// matching getter adds its global-variable default.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));

        /// <summary>
        /// This holds the name of a data variable, not the token itself; Run looks the token up in
        /// the workflow data under this name.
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
                // The field can become null through the setter or through ReadFromStream, so the
                // getter rebuilds an empty string-typed value before using it.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (string));
                }
                // When neither a value nor a variable is set, the getter binds to
                // "[Global].NotificationServer". Because this changes the stored object, the
                // default is also saved by WriteToStream once this getter has run.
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
                // Same defaulting as the server address: an unset flag is bound to
                // "[Global].NSUsesHTTPS", and the bound value is kept in the field.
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
                // Example: a new component or an empty entry returns
                // "[Global].NSAuthenticationToken". That name is written into the field, so it
                // persists from then on.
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
        /// The not-empty rule attribute carries its own message for this input, while the six
        /// inputs below use the rule without a message.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Run Name")]
        [VariableType(typeof(string))]
        [Category("Input")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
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
        /// All seven remaining inputs are string-typed, including the counts and percentages, and
        /// Run passes them to the service as strings without parsing.
        /// </summary>
        private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType TO_EMAIL
        {
            get { return _TO_EMAIL; }
            set
            {
                                        _TO_EMAIL = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType CC_EMAIL
        {
            get { return _CC_EMAIL; }
            set
            {
                                        _CC_EMAIL = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _PERCENTAGE = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType PERCENTAGE
        {
            get { return _PERCENTAGE; }
            set
            {
                                        _PERCENTAGE = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _NAME = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType NAME
        {
            get { return _NAME; }
            set
            {
                                        _NAME = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _LICENSEINUSECOUNT = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType LICENSEINUSECOUNT
        {
            get { return _LICENSEINUSECOUNT; }
            set
            {
                                        _LICENSEINUSECOUNT = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _TOTALCOUNT = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType TOTALCOUNT
        {
            get { return _TOTALCOUNT; }
            set
            {
                                        _TOTALCOUNT = value;
                                        IsValid(true);
            }
        }

        private VariableOrValueDataType _PERCENTAGEUSED = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
              [Category("Input")]
 
        [VariableOrValueNotEmptyRule]
public VariableOrValueDataType PERCENTAGEUSED
        {
            get { return _PERCENTAGEUSED; }
            set
            {
                                        _PERCENTAGEUSED = value;
                                        IsValid(true);
            }
        }

        /// <summary>
        /// When this is false (the default), a null reply from the service makes Run throw instead
        /// of leaving a null result in the data.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// The Guid type in the VariableType attribute must match the type that GetAddedData
        /// declares for the same name.
        /// </summary>
        private String _resultName = "ExecuteEmailProductLicenseCountNotice_Result";
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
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
        /// The base state is written first, then each field under a fixed key. The HTTPS field is
        /// stored under "_NSuseHTTPS", not under its field name, and ReadFromStream must use
        /// identical keys. Fields are written raw, not through the getters, so a default is saved
        /// only if its getter has already run.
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
            stream.AddValue("_TO_EMAIL", _TO_EMAIL);

            stream.AddValue("_CC_EMAIL", _CC_EMAIL);

            stream.AddValue("_PERCENTAGE", _PERCENTAGE);

            stream.AddValue("_NAME", _NAME);

            stream.AddValue("_LICENSEINUSECOUNT", _LICENSEINUSECOUNT);

            stream.AddValue("_TOTALCOUNT", _TOTALCOUNT);

            stream.AddValue("_PERCENTAGEUSED", _PERCENTAGEUSED);
}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            // The base class is read first, in the same order that WriteToStream wrote it.
            base.ReadFromStream(stream);
            // If reading the token throws, the exception is swallowed and the field keeps its
            // current value, and the getter still supplies the global default when that value is
            // empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The ContainsValue check lets a stream without "_NSuseHTTPS" load; the field then
            // keeps its initial empty value, which the getter defaults.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This key is read without a presence check, and if the read yields null, the
            // NotificationServerName getter rebuilds the field.
            notificationServerName = (VariableOrValueDataType)
                                     stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _TO_EMAIL = (VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType));

            _CC_EMAIL = (VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType));

            _PERCENTAGE = (VariableOrValueDataType)stream.GetValue("_PERCENTAGE", typeof(VariableOrValueDataType));

            _NAME = (VariableOrValueDataType)stream.GetValue("_NAME", typeof(VariableOrValueDataType));

            _LICENSEINUSECOUNT = (VariableOrValueDataType)stream.GetValue("_LICENSEINUSECOUNT", typeof(VariableOrValueDataType));

            _TOTALCOUNT = (VariableOrValueDataType)stream.GetValue("_TOTALCOUNT", typeof(VariableOrValueDataType));

            _PERCENTAGEUSED = (VariableOrValueDataType)stream.GetValue("_PERCENTAGEUSED", typeof(VariableOrValueDataType));
}
        
		public override void Run(IData data)
        {
	        try
	        {
				// Each input is resolved against this run's data and cast directly, so a
				// non-string value throws an InvalidCastException, which is logged and rethrown by
				// the catch below.
				String instanceName = (String) this.instanceName.GetValue(data);
				String TO_EMAIL = (String) this.TO_EMAIL.GetValue(data);
				String CC_EMAIL = (String) this.CC_EMAIL.GetValue(data);
				String PERCENTAGE = (String) this.PERCENTAGE.GetValue(data);
				String NAME = (String) this.NAME.GetValue(data);
				String LICENSEINUSECOUNT = (String) this.LICENSEINUSECOUNT.GetValue(data);
				String TOTALCOUNT = (String) this.TOTALCOUNT.GetValue(data);
				String PERCENTAGEUSED = (String) this.PERCENTAGEUSED.GetValue(data);
				// The server address uses "as" rather than a cast, so a non-string value gives
				// null instead of an exception.
				String notificationServer = this.NotificationServerName.GetValue(data) as String;
				Boolean UseHttps = (Boolean) this.UseHTTPS.GetValue(data);
		        // The SecurityToken getter returns a variable name, and the token object is read
		        // from the data under that name. With the default, this is
		        // data["[Global].NSAuthenticationToken"].
		        ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
		        // A new service proxy is created on every run and none is shared between runs.
		        LorveTra.TasksService service = new LorveTra.TasksService();

				string resultsName = this.ResultVariableName;
				// The reply is stored before the null check, so the result variable is assigned
				// even when the reply is null and the step then fails.
				data[resultsName] = service.ExecuteEmailProductLicenseCountNotice(instanceName,TO_EMAIL,CC_EMAIL,PERCENTAGE,NAME,LICENSEINUSECOUNT,TOTALCOUNT,PERCENTAGEUSED,notificationServer,token,UseHttps);
		        // Example: the service returns null while MethodCanReturnNull is false. The error
		        // is logged only if error logging is enabled, and then the exception is thrown.
		        if (data[resultsName] == null && !MethodCanReturnNull)
		        {
		            Exception ex = new Exception("Null return is not allowed");
		            if (IsErrorEnabled) LogError(data, ex);
		            throw ex;
		        }
	        }
			catch (Exception ex)
			{
				// Every failure, including the null-return exception, is logged at debug level
				// with its message only. The bare "throw" then rethrows it with its original stack
				// trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		/// <summary>
		/// The result name is read at call time, so renaming ResultVariableName changes the
		/// variable that later steps see.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			definitions.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return definitions.ToArray();
		}
    }

}
