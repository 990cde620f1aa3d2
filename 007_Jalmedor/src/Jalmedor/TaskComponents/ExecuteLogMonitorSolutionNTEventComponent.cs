/*
 * Resolves the task's inputs against the run data, passes them to a TasksService web-service call,
 * and stores the reply in the run data under the result variable name. The notification server,
 * HTTPS flag and security token settings fall back to global variable names when left empty.
 * WriteToStream and ReadFromStream persist the same fields under matching keys, so a key added to
 * one needs the same key in the other. GetAddedData declares the result variable as a Guid so that
 * later steps can bind to it.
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
	[ComponentName("ExecuteLogMonitorSolutionNTEventComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1)]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteLogMonitorSolutionNTEventComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Props


		// Holds the name of a variable, not the token object; Run reads the token from the run
		// data under this name.
		string _securityToken = null;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _EventParams = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));



		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			// Reading this property changes the field: an empty binding gets
			// [Global].NotificationServer added. WriteToStream writes the field directly, so it
			// stores that default only if the getter ran first.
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
			// Same lazy default as NotificationServerName: an unfilled binding gets
			// [Global].NSUsesHTTPS added on first read.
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
			// A null or empty name is replaced with [Global].NSAuthenticationToken and kept, so
			// this getter never returns null or empty.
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

		[DisplayName("Run Name")]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		[Category("Input")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}

		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[Category("Input")]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set { _AssignedResources = value; IsValid(true); }
		}

		[Category("Input")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType EventParams
		{
			get { return _EventParams; }
			set { _EventParams = value; IsValid(true); }
		}


		// Decides whether a null reply from the service ends Run quietly or raises an error.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		string _resultName = "ExecuteLogMonitorSolutionNTEvent_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false, true)]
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

		// Adds no reasons of its own, so the result is whatever an empty InvalidReasonsList
		// yields.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonList = new InvalidReasonsList();

			return reasonList.GetInvalidReasons();
		}

		#endregion

		#region Component behaviour

		// Keys must match those in ReadFromStream; the HTTPS binding is stored as "_NSuseHTTPS",
		// not under its field name.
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
			stream.AddValue("_EventParams", _EventParams);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token key is swallowed and the field keeps its earlier value
			// (null after construction), so the SecurityToken getter later falls back to the
			// global name.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{ }
			// Only the HTTPS key is checked first. If a stream lacks it, the field keeps its
			// unfilled default, which the getter then fills. Every other key is read without a
			// check.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = (VariableOrValueDataType)stream.GetValue("_NSuseHTTPS", typeof(VariableOrValueDataType));
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
			_EventParams = (VariableOrValueDataType)stream.GetValue("_EventParams", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// The hard casts throw if a binding resolves to another type, and unboxing a null
				// into Boolean throws. The server name uses "as", so a non-string yields null
				// instead.
				String instanceName = (string)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				System.String EventParams = (System.String)this.EventParams.GetValue(data);
				String notificationServerName = this.NotificationServerName.GetValue(data) as string;
				Boolean useHttps = (Boolean)this.UseHTTPS.GetValue(data);
				// The token is looked up by SecurityToken, which holds a variable name, and read
				// from the run data.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService proxyService = new LorveTra.TasksService();

				string resultVariableName = ResultVariableName;
				// The reply is stored before the null checks. With MethodCanReturnNull set, a null
				// reply leaves the result variable null and Run returns normally.
				data[resultVariableName] = proxyService.ExecuteLogMonitorSolutionNTEvent(instanceName, AssignedResources, EventParams, notificationServerName, securityToken, useHttps);

				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				// The error is logged here only when error logging is enabled. The outer catch
				// then logs its message at debug level as well and rethrows.
				if (data[resultVariableName] == null && !MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
			}
			catch (Exception e)
			{
				// "throw;" keeps the original stack trace; every failure in the block passes
				// through this debug log.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#endregion

		// Reads ResultVariableName at call time, so renaming the result changes the declared
		// variable name too.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return dataDefinitions.ToArray();
		}
	}

	#endregion

}
