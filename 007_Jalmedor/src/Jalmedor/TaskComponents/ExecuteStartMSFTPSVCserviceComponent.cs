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
    /// Workflow component that starts the FTP service task through the task web service and stores
    /// the returned run id as a Guid under the result variable name.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Release7_0)]
    [ComponentName("ExecuteStartMSFTPSVCserviceComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder(new[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    public class ExecuteStartMSFTPSVCserviceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region backing variables
        string _securityToken;
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        bool _canReturnNull = false;
			string _resultName = "ExecuteStartMSFTPSVCservice_Result";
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

                // An unfilled address is bound to the global server variable on first read, so the
                // getter changes state and a fresh component defaults to the global server.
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

                // Same fallback as the address: an unfilled HTTPS setting reads the global HTTPS
                // variable.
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
                // Null or empty both mean the global token variable; the field itself is
                // overwritten on first read.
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
		[VariableOrValueNotEmptyRule(@"Variable Run Name must be filled in")]
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableType(typeof(string))]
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
		/// This parameter is required.
		/// </summary>
		[ArrayBuilderNotEmptyRule(@"Array builder Assigned Filters/Targets must be filled in")]
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(Guid), true, false)]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set
			{
				_AssignedResources = value;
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
		[VariableType(typeof(Guid), false, true)]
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
            // Returns an empty list; the rule attributes on the properties are the only validation
            // shown.
            InvalidReasonsList list = new InvalidReasonsList();
            return list.GetInvalidReasons();
        }
    
        /// <summary>
        /// Write Component Data to the ObjectWriteStream
        /// </summary>
        /// <param name="stream">The ObjectWriteStream which will be used to store the data</param>
        public override void WriteToStream(ObjectWriteStream stream) {
            // Keys written here must match those read back in ReadFromStream, or saved components
            // lose their settings.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
    		stream.AddValue("notificationServerName", notificationServerName);
	        stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
        }
    
        /// <summary>
        /// Read Data from the ObjectReadStream into the Component
        /// </summary>
        /// <param name="stream">The ObjectReadStream used to read the Component data</param>
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
             // A missing or unreadable token entry is ignored; the getter then falls back to the
             // global token variable.
             try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch {} //no token stored
			// Older saved components may lack the HTTPS key, so the field keeps its initial empty
			// value and the getter falls back to the global setting.
			if (stream.ContainsValue("_NSuseHTTPS") == true)
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        /// <summary>
        /// Run the Component
        /// </summary>
        /// <param name="data">The IData which is used to store Runtime Component data</param>
        public override void Run(IData data) {
            try {
                // Fetch the input
				var inputInstanceName = (string)instanceName.GetValue(data);
				var inputAssignedResources = (System.Guid[])AssignedResources.GetValue(data);
				var strNSAddress = NotificationServerName.GetValue(data) as string;
				// The cast throws if the HTTPS variable resolves to null or a non-bool.
				var bUseHttps = (bool)UseHTTPS.GetValue(data);
				// The token is looked up by variable name in the runtime data, not evaluated as a
				// value; a missing variable reaches the service call as null.
				var securityToken = (ProxySecurityToken)data[SecurityToken];

                // Create a new service.
                TasksService ts = new TasksService();

				// Call the webservice
				var outputExecuteStartMSFTPSVCserviceResult = ts.ExecuteStartMSFTPSVCservice(inputInstanceName, inputAssignedResources, strNSAddress, securityToken, bUseHttps);
	
                // Store the data
				data[ResultVariableName] = outputExecuteStartMSFTPSVCserviceResult;

				// A null result ends the run quietly only when nulls are allowed; otherwise the
				// next block raises an error.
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
			// Declares the result variable as a non-array Guid so later components can bind to it.
			data.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return data.ToArray();
		}
    }
}
