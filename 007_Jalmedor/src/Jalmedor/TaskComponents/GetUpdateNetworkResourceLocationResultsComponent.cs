using System;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;

using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;

using Alvovio.Workflow.Core;

using LorveTra;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that fetches one resource's results for an
    /// update-network-resource-location run from the task web service.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetUpdateNetworkResourceLocationResultsComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SEVEN)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[2] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetUpdateNetworkResourceLocationResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
		#region notification server
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		[VariableType(typeof(string), false)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[System.ComponentModel.Category("NS Config")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A deserialized component can carry a null field, so the getter rebuilds it
				// before use.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));

				// An unfilled address is bound to the global notification server variable; reading
				// the property changes the stored value.
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		[VariableType(typeof(bool), false)]
		[System.ComponentModel.Category("NS Config")]
		[PropertyIndex(2)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));

				// An unset flag follows the global HTTPS variable unless overridden.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		string _securityToken;
		[System.ComponentModel.Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// The field is a variable name; empty falls back to the global authentication
				// token variable.
				if (string.IsNullOrEmpty(_securityToken))
					_securityToken = @"[Global].NSAuthenticationToken";

				return _securityToken;
			}
			set
			{       
				_securityToken = value;

				IsValid(true);
			}
		}
		#endregion
        [Category("Input")]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        [VariableType(typeof(Guid))]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        private bool _canReturnNull = false;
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
        
        private string _resultName = "GetUpdateNetworkResourceLocationResults_Result";
		
        [VariableType(typeof(UpdateNetworkResourceLocationOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

        // No extra checks; required inputs rely on property rule attributes.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys must match those read in ReadFromStream or settings are lost on reload.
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

            // A missing token key is tolerated so older saves still load; the getter supplies the
            // default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // HTTPS binding is read only when stored, leaving the default otherwise.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {

            try
            {
                //get arguments from attributes and variables
                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                // Both casts throw if the inputs are unset or not Guids; the catch logs and
                // rethrows.
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
            	// Notification Server Settings
            	string notificationServer = NotificationServerName.GetValue(data) as string;
            	bool useHTTPS = (bool)UseHTTPS.GetValue(data);
            	// The token is read through the configured variable name, which must exist in the
            	// data at run time.
            	ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];

                //create service object
                TasksService cs = new TasksService();

                //run method
                string resultVar = ResultVariableName;

                // The result is stored before the null check, so null overwrites any previous
                // value.
                data[resultVar] = cs.GetUpdateNetworkResourceLocationResults(instanceGuid, resourceGuid, notificationServer, securityToken, useHTTPS);

                // Null ends the step quietly only when the designer permits it.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }

                //check for null return and null is not allowed
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    // Otherwise a null result is raised as an error.
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (Exception e)
            {
                // All failures are logged at debug level by message and rethrown unchanged.
                LogDebug(data, e.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> added = new List<DataDefinition>();

            // Output type here must match what the service call in Run returns.
            added.Add(new DataDefinition(ResultVariableName, typeof(UpdateNetworkResourceLocationOutput), false));
            return added.ToArray();
        }
    }
}
