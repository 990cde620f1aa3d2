/*
 * Wraps one remote call, TasksService.ExecuteRestartServerServices, as a configurable workflow
 * task. Its properties hold either literal values or variable references for the run name, server
 * address, HTTPS flag and token variable. WriteToStream and ReadFromStream persist these settings
 * under matching keys. Run resolves each input against the workflow data, makes the call and
 * stores the returned object under ResultVariableName, which GetAddedData declares so later steps
 * can see it. A null result is rejected unless MethodCanReturnNull is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Runtime.Persist;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Collections;
using JalteZa.Framework;
using JalteZa.Core.WebServices;
using System.Drawing.Design;
using System.ComponentModel.Design;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	[ComponentName("ExecuteRestartServerServicesComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Five)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class ExecuteRestartServerServicesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Holds a workflow variable name, not the token itself; Run looks the token up in the data
		// under this name.
		private string _securityToken;

		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private bool _canReturnNull = false;
		// Default name of the variable that receives the call's return value.
		private string _resultName = "ExecuteRestartServerServices_Result";

		// Properties

		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// An unfilled holder gets the global variable added to it, so just reading this
				// property can change the stored field.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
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

		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global token variable, which also covers a token
				// entry that ReadFromStream could not read.
				if (String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set { _securityToken = value; IsValid(true); }
		}

		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]

		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}
		// Methods

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Keys here must match those in ReadFromStream; useHttps is stored under _NSuseHTTPS
			// rather than its field name.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed and the field keeps its prior value, null on a
			// fresh instance, so the getter supplies the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Read only when present; otherwise the field keeps its initial empty holder, which
			// the UseHTTPS getter fills with [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			// Should this leave the field null, the NotificationServerName getter rebuilds it
			// before Run uses it.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

		}

		public override void Run(IData data)
		{
			try
			{
				// Direct cast: a non-string value throws InvalidCastException, which the catch
				// logs and rethrows.
				string newInstanceName = (string)instanceName.GetValue(data);
                string newNotificationServerName = this.NotificationServerName.GetValue(data) as string; 
                // Unboxing needs an actual bool; null or another type throws here.
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);

				// Looks up the variable named by SecurityToken, e.g.
				// [Global].NSAuthenticationToken; a stored object that is not a ProxySecurityToken
				// makes the cast throw.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService WS = new LorveTra.TasksService();

				string res = (string)ResultVariableName;

				// The result is written before the null check, so a rejected null still ends up in
				// the data.
				data[res] = WS.ExecuteRestartServerServices(newInstanceName, newNotificationServerName, securityToken, NSuseHTTPS);

				// This exception is raised inside the try, so it is logged as an error when
				// enabled and again at debug level by the catch.
				if (data[res] == null && MethodCanReturnNull == false)
				{
					Exception someEx = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, someEx);
					throw someEx;
				}
				else if (data[res] == null && MethodCanReturnNull == true)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				// Each failure is logged at debug level and rethrown with throw;, which keeps the
				// original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		// Declares the result variable as a Guid under the current ResultVariableName, so renaming
		// the result renames the declared output.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinition = new List<DataDefinition>();
			dataDefinition.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return dataDefinition.ToArray();
		}
	}
}
