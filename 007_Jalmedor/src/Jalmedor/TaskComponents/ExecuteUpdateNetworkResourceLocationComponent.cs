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
    /// Workflow component that starts a task updating network resource locations for the included
    /// collections and returns the task run's Guid.
    /// </summary>
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SEVEN)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteUpdateNetworkResourceLocationComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[2] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateNetworkResourceLocationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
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
				// the property mutates the stored value.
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

				// An unset flag follows the global HTTPS variable unless set explicitly here.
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
				// The token field names a variable; an empty name falls back to the global
				// authentication token variable.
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
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        // The run name is required by this rule; the empty RunValidation adds no further checks.
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        [System.ComponentModel.DisplayName("Run Name")]
        [System.ComponentModel.Category("Input")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);
            }
        }


        // Each collection list must hold at least one entry to pass validation, as the rule below
        // enforces.
        private ArrayBuilderDataType _IncludeCollections = new ArrayBuilderDataType(typeof(Guid));

        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule]
        [System.ComponentModel.Category("Input")]
        public ArrayBuilderDataType IncludeCollections
        {
            get
            {
                return _IncludeCollections;
            }
            set
            {
                _IncludeCollections = value;
                IsValid(true);
            }
        }


        // The exclude list carries the same not-empty rule, so a run cannot be configured without
        // at least one excluded collection.
        private ArrayBuilderDataType _ExcludeCollections = new ArrayBuilderDataType(typeof(Guid));

        [ArrayBuilderNotEmptyRule]
        [VariableType(typeof(Guid), true, false)]
        [System.ComponentModel.Category("Input")]
        public ArrayBuilderDataType ExcludeCollections
        {
            get
            {
                return _ExcludeCollections;
            }
            set
            {
                _ExcludeCollections = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        [System.ComponentModel.Category("output")]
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
        
        private string _resultName = "ExecuteUpdateNetworkResourceLocation_Result";
		
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [System.ComponentModel.Category("Output")]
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

        // No extra checks; validation rests on the property rule attributes.
        protected override InvalidReason[] RunValidation()
        {

            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Stream keys must match ReadFromStream exactly, including the _NSuseHTTPS name for
            // the useHttps field.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_IncludeCollections", _IncludeCollections);
            stream.AddValue("_ExcludeCollections", _ExcludeCollections);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // Streams saved without a token name are tolerated; the getter then supplies the
            // default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // HTTPS binding is read only when present, keeping the field default for streams that
            // lack it.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _IncludeCollections = (ArrayBuilderDataType)stream.GetValue("_IncludeCollections", typeof(ArrayBuilderDataType));
            _ExcludeCollections = (ArrayBuilderDataType)stream.GetValue("_ExcludeCollections", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {

            try
            {
                //get arguments from attributes and variables
                string instanceName = (string)this.instanceName.GetValue(data);
                // Array builders yield Guid arrays; a wrong element type fails this cast and goes
                // to the catch below.
                Guid[] IncludeCollections = (Guid[])this.IncludeCollections.GetValue(data);
                Guid[] ExcludeCollections = (Guid[])this.ExcludeCollections.GetValue(data);
            	// Notification Server Settings
            	string notificationServer = NotificationServerName.GetValue(data) as string;
            	bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token by the configured variable name; that variable must exist in
                // the workflow data.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];
            	
                //create service object
                TasksService cs = new TasksService();

                //run method
                string resultVar = ResultVariableName;

                // The returned run Guid is stored before the null check, so a null result replaces
                // any earlier value.
                data[resultVar] = cs.ExecuteUpdateNetworkResourceLocation(instanceName, IncludeCollections, ExcludeCollections, notificationServer, securityToken, useHTTPS);

                // A null result is accepted silently only when the designer allows it.
                if (data[resultVar] == null && MethodCanReturnNull)
                {
                    return;
                }

                //check for null return and null is not allowed
                if (data[resultVar] == null && !MethodCanReturnNull)
                {
                    // Otherwise a null result becomes an exception that stops the step.
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                }
            }
            catch (Exception e)
            {
                // Failures are logged at debug level with their message only, then rethrown with
                // the original stack.
                LogDebug(data, e.Message);
                throw;
            }
        }

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> added = new List<DataDefinition>();

            // Output is declared as a Guid, matching the run ID returned by the service call in
            // Run.
            added.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return added.ToArray();
        }
    }
}
