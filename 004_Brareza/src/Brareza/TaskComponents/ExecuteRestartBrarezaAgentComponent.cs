/*
 * Builds a workflow task component that, when run, resolves a run name, an array of Guids, a
 * notification server address, an HTTPS flag and a security token from the workflow data. It
 * passes them to TasksService.ExecuteRestartBrarezaAgent and stores the result in a named output
 * variable. The property getters fill in global defaults for the server, the HTTPS flag and the
 * token. WriteToStream and ReadFromStream persist the settings under fixed keys. GetAddedData
 * declares the output variable so later steps can bind to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Alvovio.Workflow.Core;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default;
using ElroLia;
using JalteZa.Components.Default.Security;
using System.Security.Permissions;
using JalteZa.Core.Localization;
using System.Security.Principal;
using System.Linq;
namespace Brareza.TaskComponents
{
	/// <summary>
	/// The attributes file the component under Alvovio.SMP.Tasks and group its property categories
	/// into pages: Input and Output join Configuration, NS Config and Authentication join
	/// Notification Server, and Others goes under Advanced.
	/// </summary>
	[Serializable()]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.All)]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [ComponentCategory("Alvovio.SMP.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class ExecuteRestartBrarezaAgentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
		// Holds the name of the workflow variable that carries the ProxySecurityToken, not the
		// token itself; Run looks the token up in the data by this name.
		private string _securityToken;
		// Starts unfilled; the NotificationServerName getter binds it to the global
		// NotificationServer variable the first time it finds it empty.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		#region Parameters

		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// The default is added to the stored field itself, so after the first read it
				// stays and is what WriteToStream saves; if the getter never runs, the field is
				// saved unfilled.
				if (notificationServerName.IsFilledIn() == false)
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
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same defaulting as the server address: an unfilled flag is bound to the global
				// NSUsesHTTPS variable, whose value Run later unboxes to bool.
				if (useHttps.IsFilledIn() == false)
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// An empty or null name becomes the global token variable.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// This setter and the input and output setters call IsValid(true) after storing;
				// the NS Config setters do not.
				IsValid(true);
			}
		}


		// Run casts the resolved run name to string, so the value must resolve to a string or
		// null.
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		// Run casts the resolved value to Guid[], so the array builder must produce an array of
		// exactly that type.
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}

		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		[DisplayName("Assigned Collections")]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set { _AssignedResources = value; IsValid(true); }
		}

		#endregion

		// local instance variables
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteRestartBrarezaAgent_Result"; //default result variable name

		// When false, a null service result makes Run throw; when true, Run returns quietly with
		// null left in the output variable.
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

		[Category("Output")]
		[VariableType(typeof(Guid), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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
				this.IsValid(true);
			}
		}

		// Builds an empty InvalidReasonsList and returns its reasons, so this override adds no
		// checks of its own.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		// Saves fields rather than properties, so getter defaults are included only if the getter
		// ran first. The HTTPS setting goes under the key _NSuseHTTPS, and ReadFromStream must use
		// the same keys or stored components load without those values.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			// writing the variables
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed and leaves the field as it was; if that is null or
			// empty, the SecurityToken getter falls back to the global token variable.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// The field is replaced only when the key exists, so older data keeps the current
			// value, which the UseHTTPS getter defaults if it is unfilled.
			if (stream.ContainsValue("_NSuseHTTPS") == true)
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			// reading the variables
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		// Resolves every input against the workflow data, calls the service once, writes the
		// result to ResultVariableName, then applies the null policy. Any exception, including the
		// null-result one, is logged at debug level with its message and rethrown by the bare
		// throw with its stack trace kept.
		public override void Run(IData data)
		{
			try
			{ // Get input and output variables from data
				string instanceName = (string)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				// Run the webservice
				string notificationServerName = NotificationServerName.GetValue(data) as string;
				// The address uses as, so a non-string value becomes null instead of throwing; the
				// (bool) unboxing throws if the flag resolves to null or a non-bool.
				bool useHttpsValue = (bool)UseHTTPS.GetValue(data);
				// With the default name this reads data["[Global].NSAuthenticationToken"]; a value
				// of another type fails the cast and goes to the catch below.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				TasksService tasksService = new TasksService();
				string returnVariableName = ResultVariableName;
				// The result is stored before it is checked, so when Run throws below, the null is
				// already in the output variable.
				data[returnVariableName] = tasksService.ExecuteRestartBrarezaAgent(instanceName, AssignedResources, notificationServerName, securityToken, useHttpsValue);

				// Case table: a non-null result falls through both checks and Run completes; null
				// with MethodCanReturnNull true returns here; null with it false reaches the throw
				// below.
				if (!(data[returnVariableName] != null || MethodCanReturnNull == false))
				{
					return;
				}

				if ((data[returnVariableName] == null) && (MethodCanReturnNull == false))
				{
					Exception ex = new Exception("Null return is not allowed");
					// Logged here only when error logging is on; the catch below then logs the
					// same message again at debug level.
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		// The declared output type, Guid, must match what ExecuteRestartBrarezaAgent returns into
		// the variable.
		public DataDefinition[] GetAddedData()
		{
			// Declares exactly one variable, named by ResultVariableName at call time, so renaming
			// the result variable changes what later steps can bind to.
			List<DataDefinition> addedDataList = new List<DataDefinition>();
			addedDataList.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
			return addedDataList.ToArray();
		}

		#endregion
	}
}
