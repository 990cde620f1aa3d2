/*
 * Workflow task component that reads two Guid inputs and resolves the Notification Server address,
 * the HTTPS flag and a security token. It passes all of them to
 * LorveTra.TasksService.GetEmailProductLicenseTerminationDateNoticeResults. The returned
 * EmailProductLicenseTerminationDateNoticeOutput is stored under ResultVariableName, and
 * GetAddedData declares that variable with the same type. Configuration persists through
 * WriteToStream and ReadFromStream under matching keys, and a null result is accepted only when
 * MethodCanReturnNull is set.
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
using LorveTra;

namespace Jalmedor.TaskComponents
{
	#region GetEmailProductLicenseTerminationDateNoticeResultsComponent

	[ComponentName("GetEmailProductLicenseTerminationDateNoticeResultsComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]   
    public class GetEmailProductLicenseTerminationDateNoticeResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
        /// <summary>
        /// Guid-typed inputs, each a literal or a variable reference resolved in Run.
        /// </summary>
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("Input")]
        [VariableTypeAttribute(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set { _instanceGuid = value; this.IsValid(true); }
        }
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("Input")]
        [VariableTypeAttribute(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set { _resourceGuid = value; this.IsValid(true); }
        }
		
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [Category("NS Config"),PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName    
        {
            // Reading the property applies the default. A null field is recreated, and an unfilled
            // one gets "[Global].NotificationServer" added. WriteToStream saves the field
            // directly, so the default is persisted only after this getter has run.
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
            // An unfilled value falls back to "[Global].NSUsesHTTPS", following the same pattern
            // as the server address.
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
        /// Holds a variable name; Run fetches the ProxySecurityToken stored in the data under that
        /// name.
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
                // A null or empty name falls back to "[Global].NSAuthenticationToken", and the
                // fallback is kept in the field.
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
		/// The keys written here are read back under the same names in ReadFromStream, with the
		/// base state first in both methods.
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
            // An error while reading the token is ignored, which leaves the field at its previous
            // value.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {} //Nothing should be done about this error.

            // The HTTPS value is replaced only when "_NSuseHTTPS" is present. All later keys are
            // read unconditionally.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));

            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Resolves both Guids and the connection settings, calls the service, and writes the
        /// result to the data. Every exception is logged at debug level and then rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try {

                // These are unboxing casts, so an unresolved or non-Guid value throws and ends in
                // the catch block below.
                Guid instanceGuidVar = (Guid)instanceGuid.GetValue(data);
                Guid resourceGuidVar = (Guid)resourceGuid.GetValue(data);
                string ns = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool) UseHTTPS.GetValue(data);
                // SecurityToken resolves to a variable name, and the value stored under it must be
                // a ProxySecurityToken.
                var proxySecurityToken = (ProxySecurityToken)data[SecurityToken];
                LorveTra.TasksService tasksService = new LorveTra.TasksService();
                var outputVariableName = ResultVariableName;
                data[outputVariableName] = tasksService.GetEmailProductLicenseTerminationDateNoticeResults(
                    instanceGuidVar, 
                    resourceGuidVar, 
                    ns, 
                    proxySecurityToken, 
                    useHTTPS);
                // When MethodCanReturnNull is true, a null result is left in the variable and Run
                // returns normally.
                if (data[outputVariableName] == null && MethodCanReturnNull)
                    return;
                // When MethodCanReturnNull is false, the null result is logged as an error if
                // error logging is enabled and then thrown. The catch block also logs it at debug
                // level.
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
                 
                // Rethrows with the original stack trace intact.
                throw;
            }

        }

        #region CanReturnNull
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        #endregion
        #region ResultVariableName
        /// <summary>
        /// This is the default name of the output variable, and it can be changed in the designer.
        /// </summary>
        private string _resultName = "GetEmailProductLicenseTerminationDateNoticeResults_Result";

        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableTypeAttribute(typeof(EmailProductLicenseTerminationDateNoticeOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; this.IsValid(true); }
        }
        #endregion
        #region ISinglePathDataAdded Members
        /// <summary>
        /// Declares a single added variable with the same name and type that the ResultVariableName
        /// property declares, so that later steps can see it.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(EmailProductLicenseTerminationDateNoticeOutput), false));
            return list.ToArray();
        }
        #endregion
    }
    #endregion
}
