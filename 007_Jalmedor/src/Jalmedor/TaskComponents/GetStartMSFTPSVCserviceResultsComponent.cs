using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using LorveTra;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that fetches the FTP-start run result for one computer and stores it as a
    /// StartMSFTPSVCserviceOutput under the result variable name.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Release7_0)]
    [ComponentName("GetStartMSFTPSVCserviceResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder(new[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    public class GetStartMSFTPSVCserviceResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region backing variables
        string _securityToken;
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        bool _canReturnNull = false;
			string _resultName = "GetStartMSFTPSVCserviceResults_Result";
        #endregion

        #region Notification Server properties
    
        /// <summary>
        /// The Address to the Notification Server
        /// </summary>
		[System.ComponentModel.Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // An unfilled address is bound to the global server variable on first read, so
                // reading the property can change it.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        /// <summary>
        /// A variable referencing if we are using Https or not
        /// </summary>
		[System.ComponentModel.Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof (bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }

                // An unfilled HTTPS setting is bound to the global HTTPS variable on first read.
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }

        /// <summary>
        /// A variable referencing the authentication token
        /// </summary>
		[System.ComponentModel.Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty both fall back to the global token variable, which is written into
                // the field.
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
        #endregion


	    /// <summary>
	    /// This parameter is required.
	    /// </summary>
	    [Category("Input")]
	    [VariableType(typeof(Guid))]
	    public VariableOrValueDataType instanceGuid
	    {
		    get { return _instanceGuid; }
		    set
		    {
			    _instanceGuid = value;
			    IsValid(true);
		    }
        }


        /// <summary>
	    /// This parameter is required.
	    /// </summary>
	    [Category("Input")]
	    [VariableType(typeof(Guid))]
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
		/// If the Method returns XmlNode then if the XmlOutput 'Has Schema' set to true, then can return XmlNode should be false
		/// since you will get a Schema error back from the service if you return an XmlNode (not enough information to process it!)
		/// like:
		///System.Web.Services.Protocols.SoapException: Server was unable to process request. ---> 'items' is an undeclared namespace.
		///However, if you return an XmlNode and the XmlOutput 'Has Schema' set to 'false', then do not set this to false
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
        /// <summary>
        /// This must be supplied and can only be a varible name
        /// </summary>
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(LorveTra.StartMSFTPSVCserviceOutput), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
        }

        /// <summary>
        /// Get all the validation errors for this object
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation() {
            // Always returns no reasons; only the property rule attributes validate.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }
    
        /// <summary>
        /// Write Component Data to the ObjectWriteStream
        /// </summary>
        /// <param name="stream">The ObjectWriteStream which will be used to store the data</param>
        public override void WriteToStream(ObjectWriteStream stream) {
            // These keys must stay in step with ReadFromStream, or saved settings are lost on
            // reload.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
    		stream.AddValue("notificationServerName", notificationServerName);
	        stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
		    stream.AddValue("_instanceGuid", _instanceGuid);
		    stream.AddValue("_resourceGuid", _resourceGuid);
        }
    
        /// <summary>
        /// Read Data from the ObjectReadStream into the Component
        /// </summary>
        /// <param name="stream">The ObjectReadStream used to read the Component data</param>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
             // A missing or unreadable token entry is ignored, leaving the getter to fall back to
             // the global token variable.
             try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch {} //no token stored
			// Older saved components may lack the HTTPS key; then the field keeps its initial
			// empty value and the getter supplies the global default.
			if (stream.ContainsValue("_NSuseHTTPS") == true)
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
				_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        /// <summary>
        /// Run the Component
        /// </summary>
        /// <param name="data">The IData which is used to store Runtime Component data</param>
        public override void Run(IData data) {
            try {
                // Fetch the input
				var inputinstanceGuid = (System.Guid)instanceGuid.GetValue(data);
				var inputresourceGuid = (System.Guid)resourceGuid.GetValue(data);
				var strNSAddress = NotificationServerName.GetValue(data) as string;
				var bUseHttps = (bool)UseHTTPS.GetValue(data);
				// The token is fetched from runtime data by variable name; a missing variable is
				// passed on to the service as null.
				var securityToken = (ProxySecurityToken)data[SecurityToken];

                // Create a new service.
                TasksService ts = new TasksService();

				// Call the webservice
				var outputGetStartMSFTPSVCserviceResultsResult = ts.GetStartMSFTPSVCserviceResults(inputinstanceGuid, inputresourceGuid, strNSAddress, securityToken, bUseHttps);
	
                // Store the data
				data[ResultVariableName] = outputGetStartMSFTPSVCserviceResultsResult;

				// A null result is accepted only when MethodCanReturnNull is set; otherwise the
				// next block throws.
				if (data[ResultVariableName] == null && MethodCanReturnNull == true)
                    return;

                if (data[ResultVariableName] == null && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex) {
                LogDebug(data, ex.Message);
                throw;
            }
        }

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			// The declared type must match ResultVariableName's VariableType so bindings
			// downstream agree.
			data.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.StartMSFTPSVCserviceOutput), false));
			return data.ToArray();
		}
    }
}
