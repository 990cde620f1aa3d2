/*
 * Exposes TasksService.ExecuteSQLQueryComputerList as a workflow task component. Properties keep
 * literal values or variable references for the run name, server address and HTTPS flag, plus the
 * name of the variable holding the security token. WriteToStream and ReadFromStream save and
 * restore these settings by key. During Run each input is resolved from the workflow data, the
 * service is called, and its return value is stored under ResultVariableName, the same variable
 * GetAddedData announces to later steps. A null return throws unless MethodCanReturnNull is true.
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
	[ComponentName("ExecuteSQLQueryComputerListComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Five)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class ExecuteSQLQueryComputerListComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Stores the name of the variable that carries the token, which Run resolves against the
		// data.
		private string _securityToken;

		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteSQLQueryComputerList_Result";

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

				// If the holder is not filled in, the global address variable is added, so the
				// getter mutates the field it returns.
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
				// An empty or null name, including one left by a failed read, resolves to the
				// global token variable.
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
			// Unlike the other settings, changing this does not call IsValid(true).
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
			// Adds no checks of its own, so the returned list is always empty.
			JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}
		// Methods

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Each key must match its counterpart in ReadFromStream; useHttps is saved as
			// _NSuseHTTPS.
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
			// Any exception reading the token is ignored and the field is left as it was; the
			// getter then falls back when it is null.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Saved data without this key keeps the empty holder, which the UseHTTPS getter points
			// at [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			// A null result here is tolerated because the NotificationServerName getter recreates
			// the holder.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

		}

		public override void Run(IData data)
		{
			try
			{
				string newInstanceName = (string)instanceName.GetValue(data);
                // Using 'as' means a non-string address becomes null rather than throwing.
                string newNotificationServerName = this.NotificationServerName.GetValue(data) as string; 
                // A null or non-bool value fails the unboxing cast and goes to the catch.
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);

				// The SecurityToken string is a variable name; the object found under it is cast
				// to ProxySecurityToken, and the cast throws if it is another type.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService WS = new LorveTra.TasksService();

				string res = (string)ResultVariableName;

				// Stored before it is checked, so a null the component rejects still lands in the
				// data.
				data[res] = WS.ExecuteSQLQueryComputerList(newInstanceName, newNotificationServerName, securityToken, NSuseHTTPS);

				// Thrown inside the try, so it is error-logged when enabled and then debug-logged
				// by the catch before leaving Run.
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
				// Logs only the message at debug level; throw; rethrows with the original stack
				// trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		// Announces ResultVariableName as a Guid output; it reads the property at call time, so a
		// renamed result is declared under its new name.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinition = new List<DataDefinition>();
			dataDefinition.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return dataDefinition.ToArray();
		}
	}
}
