using System;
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
    /// Workflow component that fetches one resource's results for an ownership clean-up run from
    /// the task web service and stores them in the result variable.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SEVEN)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetCleanOwnershipResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[2] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetCleanOwnershipResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
				// before use rather than failing later.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));

				// When nothing is filled in, the address falls back to the global notification
				// server variable; reading this property therefore has a side effect on the stored
				// value.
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

				// An unset flag is bound to the global HTTPS variable, so the scheme follows the
				// project-wide setting unless overridden here.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		private string _securityToken;

		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				// The token field holds a variable name, not the token itself; an empty name falls
				// back to the global authentication token variable.
				if (string.IsNullOrEmpty(_securityToken))
				_securityToken = @"[Global].NSAuthenticationToken";
				
				return _securityToken;
			}
			set
			{   
				_securityToken = value;				
				// Revalidates so the designer reflects the new binding at once.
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
        
        private string _resultName = "GetCleanOwnershipResults_Result";
		
        [VariableType(typeof(CleanOwnershipOutput), false, true)]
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

        // No component-specific checks run here; required inputs rely on the rule attributes on
        // the properties.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
        	
            return invalidReasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys written here must match those read in ReadFromStream, or saved settings are
            // lost on reload.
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

            // Older saved components may lack this key, so a read failure leaves the token name
            // unset and the getter supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // HTTPS binding is read only when present so that streams saved without it keep the
            // field's default.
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
                // Both casts throw if the bound variables are empty or not Guids; the catch below
                // logs and rethrows.
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
            	// Notification Server Settings
            	string notificationServer = NotificationServerName.GetValue(data) as string;
            	bool useHTTPS = (bool)UseHTTPS.GetValue(data);
            	// Reads the token through the stored variable name, so the named variable must
            	// exist in the workflow data at run time.
            	ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
            	
                //create service object
                TasksService cs = new TasksService();

                //run method
                string resultVar = ResultVariableName;
                // The result is written before the null check, so a null result still overwrites
                // whatever the variable held.
                data[resultVar] = cs.GetCleanOwnershipResults(instanceGuid, resourceGuid, notificationServer, securityToken, useHTTPS);

                // A null result ends the step quietly only when the designer allowed it.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }

                //check for null return and null is not allowed
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    // Otherwise null is treated as a failure and surfaces as an exception to the
                    // workflow.
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (Exception e)
            {
                // Every failure is logged at debug level with only its message and then rethrown
                // unchanged.
                LogDebug(data, e.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> added = new List<DataDefinition>();

            // Declares the output variable to the designer; its name and type must match what Run
            // writes.
            added.Add(new DataDefinition(ResultVariableName, typeof(CleanOwnershipOutput), false));
            return added.ToArray();
        }
    }
}
