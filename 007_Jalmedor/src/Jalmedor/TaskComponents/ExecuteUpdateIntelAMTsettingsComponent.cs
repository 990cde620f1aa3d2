/*
 * Wraps one remote call, ExecuteUpdateIntelAMTsettings on LorveTra.TasksService, as a workflow
 * step. Properties set in the designer hold either literal values or variable names. Run resolves
 * each of them against the run-time data and passes the run name, filter/target Guids, profile
 * Guids, server address, security token and HTTPS flag to the service. It then writes the reply
 * into the data under ResultVariableName. GetAddedData announces that output variable, typed Guid,
 * to the workflow, while WriteToStream and ReadFromStream persist the configuration under string
 * keys that must match between the two methods.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalmedor.TaskComponents
{
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[JalteZa.Core.ComponentName("ExecuteUpdateIntelAMTsettingsComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor_0_GA)]
	[JalteZa.Core.ComponentCategory("Alvovio.SMP 7.Tasks")]
	[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteUpdateIntelAMTsettingsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
	{
		// Holds the name of the data variable that carries the security token, not the token
		// itself; Run looks the token up in the data by this name.
		private string _securityToken;
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(string), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Never returns null. A missing instance is recreated, and an unfilled one gets the
			// global notification-server variable added, so a new or cleared component defaults to
			// that global. The default is added to the stored field, so WriteToStream saves it
			// once this getter has run.
			get
			{
				bool flag = !(this.notificationServerName == null);
				if (!flag)
				{
					this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
				}
				flag = this.notificationServerName.IsFilledIn();
				if (!flag)
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set
			{
				// Unlike the input and output setters, this setter does not call IsValid(true).
				this.notificationServerName = value;
			}
		}
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Uses the same defaulting as NotificationServerName, falling back to the global HTTPS
			// variable; Run unboxes the resolved value to bool, so it must resolve to a non-null
			// bool.
			get
			{
				bool flag = !(this.useHttps == null);
				if (!flag)
				{
					this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				}
				flag = this.useHttps.IsFilledIn();
				if (!flag)
				{
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set
			{
				this.useHttps = value;
			}
		}
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Category("Authentication")]
		public string SecurityToken
		{
			// A null or empty name is replaced by the global authentication-token variable name
			// and stored, so Run always has a key to look up.
			get
			{
				if (string.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				// Re-checks validity after each change, as the other input and output setters do.
				this.IsValid(true);
			}
		}
		[JalteZa.Core.VariableType(typeof(string))]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[System.ComponentModel.Category("Input")]
		[System.ComponentModel.DisplayName("Run Name")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
		{
			get
			{
				return this._instanceName;
			}
			set
			{
				this._instanceName = value;
				this.IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[JalteZa.Core.VariableType(typeof(Guid), true, false)]
		[System.ComponentModel.DisplayName("Assigned Filters/Targets")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
		{
			get
			{
				return this._AssignedResources;
			}
			set
			{
				this._AssignedResources = value;
				this.IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule]
		[JalteZa.Core.VariableType(typeof(Guid), true, false)]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType selectedProfiles
		{
			get
			{
				return this._selectedProfiles;
			}
			set
			{
				this._selectedProfiles = value;
				this.IsValid(true);
			}
		}
		// Decides what Run does when the service returns null: true leaves the null in the result
		// variable, and false makes Run throw.
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
			}
		}
		[System.ComponentModel.Category("Output")]
		[JalteZa.Core.VariableType(typeof(Guid), false, true)]
		[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return this._resultName;
			}
			set
			{
				this._resultName = value;
				this.IsValid(true);
			}
		}
		// Builds an empty reasons list and adds nothing to it, so this override reports no reasons
		// of its own.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			// Base state is written first, and ReadFromStream reads base state first in the same
			// order.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The key "_NSuseHTTPS" differs from the field name; ReadFromStream reads the same
			// key, so the two must change together.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
			stream.AddValue("_selectedProfiles", this._selectedProfiles);
		}
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token name is ignored, leaving the field unchanged; when it
			// is null, the getter falls back to the global token variable.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Read only when the key exists; otherwise useHttps keeps its initializer value, and
			// the getter then fills in the global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// The remaining values are read unconditionally; if notificationServerName comes back
			// null, the property getter recreates it.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
			this._selectedProfiles = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Each input is resolved against the run-time data and cast. The bool unboxing
				// throws on null or a non-bool, the Guid[] casts throw on another type, and "as
				// string" yields null rather than throwing.
				string instanceName = (string)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				Guid[] selectedProfiles = (Guid[])this.selectedProfiles.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
				// The SecurityToken property supplies only the variable name; the token object
				// itself comes from the data under that name.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService svcExecuteUpdateIntelAMTsettings = new LorveTra.TasksService();
				string outputVariableName = this.ResultVariableName;
				// The reply is stored before it is checked, so the result variable is already set,
				// possibly to null, even when the check below throws.
				data[outputVariableName] = (object)svcExecuteUpdateIntelAMTsettings.ExecuteUpdateIntelAMTsettings(instanceName, AssignedResources, selectedProfiles, notificationServerName, securityToken, UseHTTPS);
				// Trace: a null reply with MethodCanReturnNull true gives false here, so the empty
				// branch accepts it. A null reply with MethodCanReturnNull false gives true here
				// and false on the second test, so the code throws. A non-null reply passes both
				// tests.
				bool flag = data[outputVariableName] != null || !this.MethodCanReturnNull;
				if (!flag)
				{
				}
				else
				{
					flag = (data[outputVariableName] != null || this.MethodCanReturnNull);
					if (!flag)
					{
						Exception ex = new Exception("Null return is not allowed");
						// The exception is logged as an error only when error logging is enabled,
						// but it is thrown either way.
						flag = !base.IsErrorEnabled;
						if (!flag)
							base.LogError(data, ex);
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure, including the null-return exception, is logged at debug level and
				// rethrown with "throw;", which keeps the original stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> resultsList = new List<JalteZa.Core.Data.DataDefinition>();
			// Declares one output variable, named by ResultVariableName and typed Guid, matching
			// the VariableType on that property.
			resultsList.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(Guid), false));
			return resultsList.ToArray();
		}
		// The field initializers give each input a typed, empty holder, so a new component has
		// non-null inputs before any stream is read.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _selectedProfiles = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// Default output variable name; ReadFromStream overwrites it with the stored value.
		private string _resultName = "ExecuteUpdateIntelAMTsettings_Result";
	}
}
