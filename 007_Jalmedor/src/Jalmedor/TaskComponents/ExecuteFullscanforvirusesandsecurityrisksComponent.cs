using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using LorveTra;


namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// Workflow component that starts a full virus and security-risk scan on the chosen computers
	/// or filters. The returned Guid identifies the run, and the result components take it as
	/// input.
	/// </summary>
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_Version7)]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("ExecuteFullscanforvirusesandsecurityrisksComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", new string[] {"headers","Input","Output" })]
	[PropertyPageJoin("Advanced", new string[] {"Others" })]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteFullscanforvirusesandsecurityrisksComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		#region Properties
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			// When nothing was set, the getter binds the global server address, so a fresh
			// component works without configuration.
			get
			{
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(String));
				}
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set{notificationServerName = value;}
		}
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			// When left empty, the getter falls back to the global HTTPS flag, so the web service
			// call follows the server-wide setting.
			get
			{
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set{useHttps = value;}
		}
		string _securityToken;
		[Category("Authentication")]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			// An empty or null name falls back to the global authentication token variable. Run
			// reads the backing field directly, so this getter must have been called first for the
			// default to apply.
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(String))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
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

		// The targets are a Guid array, and the designer rule rejects an empty array.
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[DisplayName("Assigned Filters/Targets")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}

		#endregion
		#region Properties

		bool _canReturnNull = false;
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

		string _resultName = "ExecuteFullscanforvirusesandsecurityrisks_Result";
		[Category("Output")]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

        #endregion
		#region Methods

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}
		#endregion


		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		// Values are looked up by key, so their order here does not need to match WriteToStream.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            // Older saved components may lack a token entry. Swallowing the failure leaves the
            // field null, and the SecurityToken getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
			// The HTTPS setting is read only when present, so components saved without it keep the
			// constructor default.
			if (stream.ContainsValue("_NSuseHTTPS"))
            {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		#endregion


		#region PathComponent Members

		// Run resolves the run name and targets, starts the scan, and stores the returned run
		// Guid. Any exception is logged at debug level and rethrown unchanged.
		public override void Run(IData data)
		{
			try
			{
			System.String runName = (String)instanceName.GetValue(data);
// The cast expects the array builder to yield Guid[] and throws if it yields anything else.
System.Guid[] assignedResources = (Guid[])AssignedResources.GetValue(data);
System.String notificationServerNameValueVoT = NotificationServerName.GetValue(data) as String;
System.Boolean usehttps = (bool)UseHTTPS.GetValue(data);

			// This looks up the token by the stored variable name. If the name was never defaulted
			// through the getter, the lookup uses null.
			ProxySecurityToken apiSecurityToken = (ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService proxy = new LorveTra.TasksService();
			string resultVariable = ResultVariableName;
				// Guid is a value type, so a null result is possible only if the proxy returns a
				// boxed or nullable value.
				data[resultVariable]=proxy.ExecuteFullscanforvirusesandsecurityrisks (runName, assignedResources, notificationServerNameValueVoT, apiSecurityToken, usehttps);
				// A null result is accepted only when MethodCanReturnNull is set. Otherwise it
				// becomes an error that fails the step.
				if (data[resultVariable] == null && MethodCanReturnNull == true)
				{
					return;
				}
				if (data[resultVariable] == null && MethodCanReturnNull == false)
				{
					Exception nullReferenceException = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, nullReferenceException);
					throw nullReferenceException;
				}

			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}

		// This declares the Guid result so later result components can take it as their run ID.
		// The type must match the VariableType on ResultVariableName.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> vals = new List<DataDefinition>();
			vals.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return vals.ToArray();
		}

        #endregion
		#region Data Members
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
		ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		#endregion
	}
}
