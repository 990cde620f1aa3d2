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
	/// Workflow component that fetches the full scan results for one computer from one run, through
	/// the task web service, and stores them in the result variable.
	/// </summary>
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_Version7)]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetFullscanforvirusesandsecurityrisksResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", new string[] {"headers","Input","Output" })]
	[PropertyPageJoin("Advanced", new string[] {"Others" })]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetFullscanforvirusesandsecurityrisksResultsComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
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

		[Category("Input")]
		[VariableType(typeof(Guid))]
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

		string _resultName = "GetFullscanforvirusesandsecurityrisksResults_Result";
		[Category("Output")]
		[VariableType(typeof(FullscanforvirusesandsecurityrisksOutput), false, true)]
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
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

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
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		#endregion


		#region PathComponent Members

		// Run resolves the run and computer Guids, fetches the scan results, and checks for a null
		// result. Any exception is logged at debug level and rethrown unchanged.
		public override void Run(IData data)
		{
			try
			{
			// The run ID is typically the Guid returned by the scan start component. The cast
			// throws if the variable is unset.
			System.Guid execInstanceGuid = (Guid)instanceGuid.GetValue(data);
System.Guid resource = (Guid)resourceGuid.GetValue(data);
System.String notificationServerNameValueVoT = NotificationServerName.GetValue(data) as String;
System.Boolean usehttps = (bool)UseHTTPS.GetValue(data);

			// This looks up the token by the stored variable name. If the name was never defaulted
			// through the getter, the lookup uses null.
			ProxySecurityToken apiSecurityToken = (ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService proxy = new LorveTra.TasksService();
			string resultVariable = ResultVariableName;
				data[resultVariable]=proxy.GetFullscanforvirusesandsecurityrisksResults (execInstanceGuid, resource, notificationServerNameValueVoT, apiSecurityToken, usehttps);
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

		// This declares the result variable to the designer so later steps can bind to it. The
		// type must match the VariableType on ResultVariableName.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> vals = new List<DataDefinition>();
			vals.Add(new DataDefinition(ResultVariableName, typeof(FullscanforvirusesandsecurityrisksOutput), false));
			return vals.ToArray();
		}

        #endregion
		#region Data Members
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		#endregion
	}
}
