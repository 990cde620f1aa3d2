using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Collections;
using LorveTra;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using DataTypes = JalteZa.Core.Data.DataTypes;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that starts a device-discovery task for one IP address and stores the
    /// returned Guid.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentName("ExecuteRightClickDiscoverDeviceComponent (SMP 7)")]
    public class ExecuteRightClickDiscoverDeviceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // The getters re-create these fields when ReadFromStream has set them to null.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get {
                if (this.notificationServerName == null) {
                    this.notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                }
                // An unset address binds to [Global].NotificationServer, so reading this property
                // changes an empty value into a variable binding.
                if (!this.notificationServerName.IsFilledIn())
                {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }

        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public DataTypes.VariableOrValueDataType UseHTTPS
        {
            get {
                if (this.useHttps == null) {
                    this.useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // An unset HTTPS choice binds to [Global].NSUsesHTTPS.
                if (!this.useHttps.IsFilledIn())
                {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }

        // The not-empty rule makes the designer flag this input until it has a value or a variable
        // binding.
        private DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]
        [DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public DataTypes.VariableOrValueDataType instanceName
        {
            get {
                return _instanceName;
            }
            set { 
                _instanceName = value;
			    // Re-runs validation so the not-empty rule is checked again after each edit.
			    this.IsValid(true);
            }
        }

        private DataTypes.VariableOrValueDataType _DeviceIP = new DataTypes.VariableOrValueDataType(typeof(string));
        [DataTypes.VariableOrValueNotEmptyRule]
        [VariableType(typeof(string))]
        [Category("Input")]
        public DataTypes.VariableOrValueDataType DeviceIP
        {
            get {
                return _DeviceIP;
            }
            set { 
                _DeviceIP = value;
			    this.IsValid(true);
            }
        }
        // When true, a null service result is left in the output variable; when false, a null
        // result fails the step.
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        private string _resultName = "ExecuteRightClickDiscoverDevice_Result";
        // The output type is Guid here; GetAddedData and Run must declare and store the same type.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(System.Guid), false, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
        {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
    			this.IsValid(true);
            }
        }

    	[PropertyIndex(1)]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken {
            get
            {
                // Null or empty falls back to the [Global].NSAuthenticationToken variable name,
                // and the fallback is saved on first read.
                if(string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                this._securityToken = value;
				this.IsValid(true);
            }
        }


        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            return invalidReasonsList.GetInvalidReasons();
        }

        #region Persistance

        // Key names must match those read in ReadFromStream, or saved workflows lose those
        // settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name; keep it as is so existing saved data still
            // loads.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_DeviceIP", _DeviceIP);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Streams without a token entry still load, and the getter then supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // If the key is absent, the field keeps its initializer instead of becoming null.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(DataTypes.VariableOrValueDataType));
            _DeviceIP = (DataTypes.VariableOrValueDataType)stream.GetValue("_DeviceIP", typeof(DataTypes.VariableOrValueDataType));
        }
        
        #endregion
        // Resolves the run name and device IP, starts discovery through the task web service, and
        // writes the result to ResultVariableName.
        public override void Run(IData data)
        {
            string p_instanceName;
            string p_DeviceIP;
            string notificationServer;
            bool useHttps;
            JalteZa.Components.Default.Security.ProxySecurityToken securityToken;
            LorveTra.TasksService taskService;
            string resultName;
            try
            {
                // A direct cast, so a resolved value that is not a string throws here and is
                // logged in the catch.
                p_instanceName = (string)instanceName.GetValue(data);
    p_DeviceIP = (string)DeviceIP.GetValue(data);
    // `as` gives null instead of throwing when the resolved address is not a string.
    notificationServer = NotificationServerName.GetValue(data) as string;
    useHttps = (bool)UseHTTPS.GetValue(data);
    // The token is looked up in the workflow data under the variable name held in the field.
    securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
    taskService = new LorveTra.TasksService();
    resultName = this.ResultVariableName;
    // The result is stored before the null checks, so a permitted null stays in the variable.
    data[resultName] = taskService.ExecuteRightClickDiscoverDevice(p_instanceName, p_DeviceIP, notificationServer, securityToken, useHttps);
    if(data[resultName] == null && MethodCanReturnNull)
    {
        return;
    }
    if(data[resultName] == null && !MethodCanReturnNull)
    {
        Exception exception = new Exception("Null return is not allowed");
        if (IsErrorEnabled) base.LogError(data, exception);
        throw exception;
    }            }
            catch (Exception exception)
            {
                // Logs the message at debug level only; `throw;` keeps the original stack trace.
                base.LogDebug(data, exception.Message);
                throw;
            }
        }

    	#region ISinglePathDataAdded Members

    	public DataDefinition[] GetAddedData()
    	{
    		List<DataDefinition> returnData = new List<DataDefinition>();
    		// Declares the Guid output variable to the designer so later steps can bind to it.
    		returnData.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
    		return returnData.ToArray();
    	}

    	#endregion
    }
}
