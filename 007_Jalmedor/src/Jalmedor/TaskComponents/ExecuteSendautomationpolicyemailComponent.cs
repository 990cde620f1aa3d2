/*
 * A workflow task component that resolves six string inputs, a Notification Server address, an
 * HTTPS flag and a security token from the workflow data. It passes them to
 * LorveTra.TasksService.ExecuteSendautomationpolicyemail and stores the reply under the configured
 * result variable. Each input is a VariableOrValueDataType, so at run time it yields either a
 * literal or the value of a named variable in the data. WriteToStream and ReadFromStream keep the
 * configured fields under fixed string keys. GetAddedData announces the result variable, typed
 * Guid, to later steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// These attributes control how the designer shows the component: its name, category and icon,
	/// which property categories are merged into which pages, and in what order those pages appear.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[ComponentName("ExecuteSendautomationpolicyemailComponent (SMP 7)"), ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7_0)]
	[PropertyPageJoin("Configuration", "headers","Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server" , "Settings")]
	public class ExecuteSendautomationpolicyemailComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
        #region Constructor
        public ExecuteSendautomationpolicyemailComponent(){}
        #endregion Constructor
    
        #region Variables

        /// <summary>
        /// Holds the name of the data variable that carries the ProxySecurityToken, not the token
        /// itself.
        /// </summary>
        private string _securityToken;

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        
        /// <summary>
        /// Each input starts as an unfilled string-typed holder, and Run casts its resolved value
        /// with (String).
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _TO_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _CC_EMAIL = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _SUBJECT = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _MESSAGE = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _RESULTS = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));
        
        /// <summary>
        /// When false, a null reply from the service makes Run fail instead of finishing normally.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Default name of the variable that Run writes the reply into and that GetAddedData
        /// declares.
        /// </summary>
        private string _resultName = "ExecuteSendautomationpolicyemail_Result"; 

		#endregion Variables

        #region Properties
		[DisplayName("Notification Server Address"), PropertyIndex(1), Category("NS Config"), VariableType(typeof(string),false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// A null field is replaced with a fresh string holder. The IsFilledIn check then runs
			// on every read, not only after that replacement, so an empty setting gains the global
			// NotificationServer variable the first time it is read.
			get
			{
				if (this.notificationServerName == null)
					this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
					if (!this.notificationServerName.IsFilledIn())
						this.notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set { this.notificationServerName = value; }
		}
		
		[DisplayName("Use HTTPS"), PropertyIndex(2), Category("NS Config"), VariableType(typeof(bool),false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Uses the same defaulting as NotificationServerName, with the global NSUsesHTTPS
			// variable; Run unboxes the result straight to bool, so it must resolve to a boolean.
			get
			{
				if (this.useHttps == null)
					this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
					if (!this.useHttps.IsFilledIn())
						this.useHttps.Variables.Add("[Global].NSUsesHTTPS");						
				return useHttps;
			}
			set { this.useHttps = value; }
		}

        [PropertyIndex(1), Category("Authentication"), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // A null or empty name is replaced with the global authentication token variable and
            // stored in the field, so WriteToStream sees the default only after this getter has
            // run once.
            get
            {
                if (string.IsNullOrEmpty(this._securityToken))
                    this._securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set 
			{ 
				_securityToken = value;				
				// Each setter that changes configuration revalidates the component straight away;
				// MethodCanReturnNull below is the one setter that does not.
				IsValid(true);
			}
        }

        /// <summary>
        /// This not-empty rule carries its own message, while the other five inputs use the rule
        /// without one.
        /// </summary>
        [DisplayName("Run Name"), Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
        {
            get{ return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }

        [ Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType TO_EMAIL
        {
            get{ return _TO_EMAIL; }
            set { _TO_EMAIL = value; IsValid(true); }
        }

        [ Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType CC_EMAIL
        {
            get{ return _CC_EMAIL; }
            set { _CC_EMAIL = value; IsValid(true); }
        }

        [ Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType SUBJECT
        {
            get{ return _SUBJECT; }
            set { _SUBJECT = value; IsValid(true); }
        }

        [ Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType MESSAGE
        {
            get{ return _MESSAGE; }
            set { _MESSAGE = value; IsValid(true); }
        }

        [ Category("Input"), VariableType(typeof(string)), JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType RESULTS
        {
            get{ return _RESULTS; }
            set { _RESULTS = value; IsValid(true); }
        }

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get{ return _canReturnNull; }
			set{ _canReturnNull = value; }
		}

		/// <summary>
		/// Holds a variable name, not a value; the attribute types that variable as Guid, matching
		/// what GetAddedData declares.
		/// </summary>
		[Category("Output"), JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(Guid), false, true), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get{ return _resultName; }
			set{ _resultName = value; IsValid(true); }
		}
        #endregion Properties
        
        #region Overrides
        /// <summary>
        /// Builds an empty list and adds no reasons, so this override reports no problems of its
        /// own.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();            
            return reasons.GetInvalidReasons();
        }
        #endregion Overrides

        #region Serialization
        /// <summary>
        /// The base state is written first and then each field under a key that ReadFromStream must
        /// use unchanged; the HTTPS holder goes under "_NSuseHTTPS", not its field name.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);         
      
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_TO_EMAIL", _TO_EMAIL);
            stream.AddValue("_CC_EMAIL", _CC_EMAIL);
            stream.AddValue("_SUBJECT", _SUBJECT);
            stream.AddValue("_MESSAGE", _MESSAGE);
            stream.AddValue("_RESULTS", _RESULTS);
        }
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token key is swallowed and the field is left as it was; a
            // null or empty name is later replaced by the getter's default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Read only when the key is present, so a stream without it keeps the field's initial
            // unfilled holder, which the UseHTTPS getter then defaults.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This key and those below are read with no presence check or catch, unlike the two
            // above.
            this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");            

            _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _TO_EMAIL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _CC_EMAIL = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _SUBJECT = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_SUBJECT", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _MESSAGE = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_MESSAGE", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _RESULTS = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_RESULTS", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }
        #endregion Serialization

        #region Run
        /// <summary>
        /// Resolves every input against the data, calls the service once, writes the reply into the
        /// result variable and then applies the null policy.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {                
                // A null resolved value passes through the (String) cast as null; a value of any
                // other type throws InvalidCastException.
                String _instanceName_Local = (String)instanceName.GetValue(data);

                String _TO_EMAIL_Local = (String)TO_EMAIL.GetValue(data);

                String _CC_EMAIL_Local = (String)CC_EMAIL.GetValue(data);

                String _SUBJECT_Local = (String)SUBJECT.GetValue(data);

                String _MESSAGE_Local = (String)MESSAGE.GetValue(data);

                String _RESULTS_Local = (String)RESULTS.GetValue(data);

				// Uses as, so a server value that is not a string becomes null instead of
				// throwing.
				String _notificationServerName_Local = this.NotificationServerName.GetValue(data) as String;
				// This is an unboxing cast, so a null or non-boolean value throws here, before the
				// service is called.
				bool _useHttps = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, "[Global].NSAuthenticationToken" by default,
				// and indexing the data with it fetches the token object itself.
				ProxySecurityToken _securityTokenLocal = (ProxySecurityToken)data[SecurityToken];
					
                // A new service object is created on each run, so no state is shared between runs.
                LorveTra.TasksService _wsLocal = new LorveTra.TasksService();                
                string _result = this.ResultVariableName;
                // The reply is stored before the null check, so even a null reply overwrites
                // whatever the result variable held before.
                data[_result] = _wsLocal.ExecuteSendautomationpolicyemail(_instanceName_Local, _TO_EMAIL_Local, _CC_EMAIL_Local, _SUBJECT_Local, _MESSAGE_Local, _RESULTS_Local, _notificationServerName_Local, _securityTokenLocal, _useHttps);
				  
                // With nulls allowed, the run ends normally and the result variable is left null.
                if (data[_result] == null && MethodCanReturnNull == true)
                    return;
                // With nulls not allowed, the error is logged when error logging is enabled and
                // then thrown; the outer catch logs it once more at debug level and rethrows it.
                if (data[_result] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception _exec)
            {
                // Every failure, including cast errors and service errors, is logged by message at
                // debug level and rethrown with throw, which keeps the original stack trace.
                LogDebug(data, _exec.Message);
                throw;
            }
        }
        #endregion Run
        
        #region GetAddedData
        /// <summary>
        /// Declares one entry, named by the current ResultVariableName and typed Guid, so later
        /// steps can see the result variable; renaming the result changes what is declared.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            string resultName = ResultVariableName;
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(resultName, typeof(Guid), false));
            return list.ToArray();
        }
        #endregion GetAddedData
	}
}
