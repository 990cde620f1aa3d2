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
    /// Workflow component that fetches discovery results for one task instance and resource, and
    /// stores them in a workflow variable.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentName("GetRightClickDiscoverDeviceResultsComponent (SMP 7)")]
    public class GetRightClickDiscoverDeviceResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // The getters re-create these fields when ReadFromStream has set them to null.
        private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        private DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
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

        // No default is given, and Run casts the resolved value straight to Guid, so an unbound or
        // non-Guid input fails at run time.
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public DataTypes.VariableOrValueDataType instanceGuid
        {
            get {
                return _instanceGuid;
            }
            set { 
                _instanceGuid = value;
			    this.IsValid(true);
            }
        }
        private DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public DataTypes.VariableOrValueDataType resourceGuid
        {
            get {
                return _resourceGuid;
            }
            set { 
                _resourceGuid = value;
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
        private string _resultName = "GetRightClickDiscoverDeviceResults_Result";
        // This output type must match the type declared in GetAddedData.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(RightClickDiscoverDeviceOutput), false, true)]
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
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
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
            _instanceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(DataTypes.VariableOrValueDataType));
            _resourceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(DataTypes.VariableOrValueDataType));
        }
        
        #endregion
        // Resolves the inputs, calls the task web service for discovery results, and writes the
        // result to ResultVariableName.
        public override void Run(IData data)
        {
            Guid p_instanceGuid;
            Guid p_resourceGuid;
            string notificationServer;
            bool useHttps;
            JalteZa.Components.Default.Security.ProxySecurityToken securityToken;
            LorveTra.TasksService taskService;
            string resultName;
            try
            {
                p_instanceGuid = (Guid)instanceGuid.GetValue(data);
    p_resourceGuid = (Guid)resourceGuid.GetValue(data);
    // `as` gives null instead of throwing when the resolved address is not a string.
    notificationServer = NotificationServerName.GetValue(data) as string;
    useHttps = (bool)UseHTTPS.GetValue(data);
    // The token is looked up in the workflow data under the variable name held in the field, not
    // the name returned by the getter.
    securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
    taskService = new LorveTra.TasksService();
    resultName = this.ResultVariableName;
    // The result is stored before the null checks, so a permitted null stays in the variable.
    data[resultName] = taskService.GetRightClickDiscoverDeviceResults(p_instanceGuid, p_resourceGuid, notificationServer, securityToken, useHttps);
    if(data[resultName] == null && MethodCanReturnNull)
    {
        return;
    }
    // A non-null result skips both checks and the step completes normally.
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
    		// Declares the output variable to the designer so later steps can bind to its fields.
    		returnData.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.RightClickDiscoverDeviceOutput), false));
    		return returnData.ToArray();
    	}

    	#endregion
    }
}
