/*
 * Resolves an instance Guid and a resource Guid from the run data, sends them to TasksService, and
 * stores the reply under the result variable name as a LogMonitorSolutionNTEventOutput. The
 * notification server, HTTPS and token settings fall back to global variable names when empty.
 * WriteToStream and ReadFromStream keep matching keys, and GetAddedData declares the result type
 * so later steps can bind to it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.WebServices.Client.OrchestrationVersionService;

namespace Jalmedor.TaskComponents
{
	#region Component

	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentName("GetLogMonitorSolutionNTEventResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetLogMonitorSolutionNTEventResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Props


		// Holds a variable name; Run looks the token object up in the run data under this name.
		string _securityToken = null;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		// Unlike the Run Name and filter inputs in ExecuteLogMonitorSolutionNTEventComponent,
		// neither Guid input carries a not-empty rule.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));



		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			// The getter changes the field: an unfilled binding gets [Global].NotificationServer
			// added, which WriteToStream stores only if this getter ran before it.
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
			set
			{
				notificationServerName = value;
			}
		}

		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			// An unfilled binding gets [Global].NSUsesHTTPS added on first read.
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

		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			// Null or empty falls back to [Global].NSAuthenticationToken and is kept, so the
			// getter never yields null or empty.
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

		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set { _instanceGuid = value; IsValid(true); }
		}

		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set { _resourceGuid = value; IsValid(true); }
		}

		// Chooses between a quiet return and an error when the service replies with null.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		string _resultName = "GetLogMonitorSolutionNTEventResults_Result";
		// This VariableType and the DataDefinition in GetAddedData both name
		// LogMonitorSolutionNTEventOutput, so both must change together.
		[VariableType(typeof(LorveTra.LogMonitorSolutionNTEventOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Output")]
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

		#region Validation

		// No reasons are added here, so the result is whatever an empty InvalidReasonsList yields.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonList = new InvalidReasonsList();

			return reasonList.GetInvalidReasons();
		}

		#endregion

		#region Component behaviour

		// Keys must match ReadFromStream; the HTTPS binding goes under "_NSuseHTTPS".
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
			// A missing or unreadable token key is ignored, leaving the field unchanged; after
			// construction it is null, so the getter later supplies the global default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{ }
			// The HTTPS key is read only when present, so streams without it keep the unfilled
			// default. The remaining keys are read unconditionally.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType));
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
				// Unboxing into Guid throws if a binding resolves to null or to another type. The
				// server name uses "as" and gives null instead.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				String notificationServerName = this.NotificationServerName.GetValue(data) as string;
				Boolean useHttps = (Boolean)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, and the token object is taken from the run data
				// under that name.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService proxyService = new LorveTra.TasksService();

				string resultVariableName = ResultVariableName;
				// The reply is written before the null checks, so an allowed null leaves the
				// result variable set to null.
				data[resultVariableName] = proxyService.GetLogMonitorSolutionNTEventResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttps);

				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				// A disallowed null is logged at error level if enabled and thrown; the outer
				// catch also writes a debug log and rethrows.
				if (data[resultVariableName] == null && !MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
			}
			catch (Exception e)
			{
				// "throw;" rethrows with the original stack trace after the debug log.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#endregion

		// Uses the current ResultVariableName, so the declared variable follows any rename.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.LogMonitorSolutionNTEventOutput), false));
			return dataDefinitions.ToArray();
		}
	}

	#endregion

}
