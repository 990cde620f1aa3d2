/*
 * Workflow task component that takes seven string inputs, each either a literal or a workflow
 * variable, and resolves them against the run's data in Run. It passes them, together with the
 * Notification Server address, the HTTPS flag and a security token, to
 * LorveTra.TasksService.ExecuteEmailProductLicenseTerminationDateNotice. The service's return
 * value is stored in the workflow data under ResultVariableName, and GetAddedData declares that
 * variable as a Guid. WriteToStream and ReadFromStream persist the designer configuration under
 * matching string keys. The server, HTTPS and token properties fall back to global variables when
 * they are left empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System.Web.Services.Protocols;
using System.Data;

namespace Jalmedor.TaskComponents
{
	#region ExecuteEmailProductLicenseTerminationDateNoticeComponent

	/// <summary>
	/// The Category values on the properties below ("Input", "Output", "NS Config",
	/// "Authentication") are the page names that these attributes order and join.
	/// </summary>
	[ComponentName("ExecuteEmailProductLicenseTerminationDateNoticeComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]   
    public class ExecuteEmailProductLicenseTerminationDateNoticeComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
        /// <summary>
        /// Each input is a string-typed VariableOrValueDataType that holds either a literal or a
        /// variable reference. Run turns it into its actual value by calling GetValue with the
        /// current run's data.
        /// </summary>
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        [Category("Input"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in"),
        DisplayName("Run Name"), VariableTypeAttribute(typeof(string))]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; this.IsValid(true); }
        }
        VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(string));

        [Category("Input"), VariableOrValueNotEmptyRule()]
        [VariableTypeAttribute(typeof(string))]
        public VariableOrValueDataType TO_EMAIL
        {
            get { return _TO_EMAIL; }
            set { _TO_EMAIL = value; this.IsValid(true); }
        }
        VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(string));

        [Category("Input"), VariableOrValueNotEmptyRule()]
        [VariableTypeAttribute(typeof(string))]
        public VariableOrValueDataType CC_EMAIL
        {
            get { return _CC_EMAIL; }
            set { _CC_EMAIL = value; this.IsValid(true); }
        }

        /// <summary>
        /// DAYS is declared as a string, like the other inputs, so it is passed to the service as
        /// text and is never parsed here.
        /// </summary>
        VariableOrValueDataType _DAYS = new VariableOrValueDataType(typeof(string));

        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(string))]
        [Category("Input")]
        public VariableOrValueDataType DAYS
        {
            get { return _DAYS; }
            set { _DAYS = value; this.IsValid(true); }
        }

        VariableOrValueDataType _NAME = new VariableOrValueDataType(typeof(string));

        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(string))]
        [Category("Input")]
        public VariableOrValueDataType NAME
        {
            get { return _NAME; }
            set { _NAME = value; this.IsValid(true); }
        }

        VariableOrValueDataType _TERMINATIONDATE = new VariableOrValueDataType(typeof(string));

        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(string))]
        [Category("Input")]
        public VariableOrValueDataType TERMINATIONDATE
        {
            get { return _TERMINATIONDATE; }
            set { _TERMINATIONDATE = value; this.IsValid(true); }
        }

        VariableOrValueDataType _LICENSEDAYSREMAINING = new VariableOrValueDataType(typeof(string));

        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(string))]
        [Category("Input")]
        public VariableOrValueDataType LICENSEDAYSREMAINING
        {
            get { return _LICENSEDAYSREMAINING; }
            set { _LICENSEDAYSREMAINING = value; this.IsValid(true); }
        }        
		
        /// <summary>
        /// Holds the configured Notification Server address. Use the property rather than this
        /// field, because the default is only applied in the getter.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [Category("NS Config"),PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName    
        {
            // Reading the property is what applies the default. A null field is replaced with a
            // new string-typed value, and an unfilled one gets "[Global].NotificationServer"
            // added, so Run resolves the address from that global unless one was configured.
            // WriteToStream saves the field directly, so the default is stored only if this getter
            // has already run.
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
            set{notificationServerName = value;}
    	}

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [Category("NS Config"), PropertyIndex(2)]
        [VariableType(typeof(bool),false)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS 
        {
            // Works the same way as NotificationServerName: an unfilled value falls back to the
            // global variable "[Global].NSUsesHTTPS".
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
            set { useHttps = value; }
        }

        #region SecurityToken
        /// <summary>
        /// Holds the name of a workflow variable, not the token itself. Run looks the token up in
        /// the data under this name.
        /// </summary>
        string _securityToken;

        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Both null and empty strings fall back to the global token variable. The fallback
                // is written into the field, so it is saved from then on.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set { _securityToken = value; this.IsValid(true); }
        }
        #endregion

        /// <summary>
        /// Adds no checks of its own and returns an empty list of reasons.
        /// </summary>
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalids = new InvalidReasonsList();
			return invalids.GetInvalidReasons();
		}
		
		/// <summary>
		/// The keys written here must match those read in ReadFromStream. The base state is written
		/// first, and ReadFromStream reads the base first as well.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS setting is stored under "_NSuseHTTPS" rather than under its field name, so
            // this key must stay the same in both methods.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
    		stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_TO_EMAIL", _TO_EMAIL);
            stream.AddValue("_CC_EMAIL", _CC_EMAIL);
            stream.AddValue("_DAYS", _DAYS);
            stream.AddValue("_NAME", _NAME);
            stream.AddValue("_TERMINATIONDATE", _TERMINATIONDATE);
            stream.AddValue("_LICENSEDAYSREMAINING", _LICENSEDAYSREMAINING);
        }

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            // A failure while reading the token is swallowed. The field then keeps its previous
            // value, which is null by default, and the getter turns null into the global token
            // variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {} //Nothing should be done about this error.

            // The HTTPS value is only replaced when the stream has the key. Otherwise the field
            // keeps its initializer, which the getter later fills with the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Every remaining key is read without a presence check, so these values must exist in
            // the stream.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

            _TO_EMAIL = (VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType));

            _CC_EMAIL = (VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType));

            _DAYS = (VariableOrValueDataType)stream.GetValue("_DAYS", typeof(VariableOrValueDataType));

            _NAME = (VariableOrValueDataType)stream.GetValue("_NAME", typeof(VariableOrValueDataType));

            _TERMINATIONDATE = (VariableOrValueDataType)stream.GetValue("_TERMINATIONDATE", typeof(VariableOrValueDataType));

            _LICENSEDAYSREMAINING = (VariableOrValueDataType)stream.GetValue("_LICENSEDAYSREMAINING", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Resolves every input against this run's data, calls the service, and stores the result
        /// under ResultVariableName. Any exception is logged at debug level and rethrown to the
        /// workflow.
        /// </summary>
        public override void Run(IData data)
        {
            try {

                // These are direct casts, so a resolved value of any type other than string raises
                // an exception that ends in the catch block below.
                string instanceNameVar = (string)instanceName.GetValue(data);
                string TO_EMAILVar = (string)TO_EMAIL.GetValue(data);
                string CC_EMAILVar = (string)CC_EMAIL.GetValue(data);
                string DAYSVar = (string)DAYS.GetValue(data);
                string NAMEVar = (string)NAME.GetValue(data);
                string TERMINATIONDATEVar = (string)TERMINATIONDATE.GetValue(data);
                string LICENSEDAYSREMAININGVar = (string)LICENSEDAYSREMAINING.GetValue(data);
                // Uses "as" instead of a cast, so a non-string value yields a null address rather
                // than an exception.
                string ns = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool) UseHTTPS.GetValue(data);
                // SecurityToken resolves to a variable name. The object stored under that name is
                // cast to ProxySecurityToken, so the variable must hold one.
                var proxySecurityToken = (ProxySecurityToken)data[SecurityToken];
                LorveTra.TasksService tasksService = new LorveTra.TasksService();
                var outputVariableName = ResultVariableName;
                data[outputVariableName] = tasksService.ExecuteEmailProductLicenseTerminationDateNotice(
                    instanceNameVar, 
                    TO_EMAILVar, 
                    CC_EMAILVar, 
                    DAYSVar, 
                    NAMEVar, 
                    TERMINATIONDATEVar, 
                    LICENSEDAYSREMAININGVar, 
                    ns, 
                    proxySecurityToken, 
                    useHTTPS);
                // A null result is accepted only when MethodCanReturnNull is set. In that case the
                // result variable is left null and Run ends normally.
                if (data[outputVariableName] == null && MethodCanReturnNull)
                    return;
                // Example: if MethodCanReturnNull is false and the result is null, the exception
                // is logged through LogError when error logging is on. It is then caught below,
                // logged again at debug level and rethrown.
                if (data[outputVariableName] == null && !MethodCanReturnNull)
                {
                    var ex = new Exception("Null return is not allowed");
                        if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception e)
            {
                LogDebug(data, e.Message);
                 
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }

        }

        #region CanReturnNull
        /// <summary>
        /// The default of false means a null service result fails the task.
        /// </summary>
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        #endregion
        #region ResultVariableName
        private string _resultName = "ExecuteEmailProductLicenseTerminationDateNotice_Result";

        /// <summary>
        /// The result variable is declared as a Guid here and in GetAddedData, so the two
        /// declarations must change together.
        /// </summary>
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableTypeAttribute(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; this.IsValid(true); }
        }
        #endregion
        #region ISinglePathDataAdded Members
        /// <summary>
        /// Tells the workflow which variable this component adds: one Guid-typed entry named by
        /// ResultVariableName.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return list.ToArray();
        }
        #endregion
    }
    #endregion
}
