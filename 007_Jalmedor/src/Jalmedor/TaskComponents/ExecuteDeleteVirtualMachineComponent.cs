/*
 * Wraps one call to LorveTra.TasksService.ExecuteDeleteVirtualMachine as a single-path workflow
 * step. The designer-edited properties hold either literal values or workflow variable names. Run
 * resolves those properties against the run's IData, reads the security token from the variable
 * named by SecurityToken, calls the service and stores the return under ResultVariableName.
 * WriteToStream and ReadFromStream persist the same settings under fixed keys. GetAddedData
 * declares the result variable as a Guid so later steps can refer to it.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using System.Windows.Forms.Design;
using JalteZa.Core.Data;
using System.Collections.Generic;
using JalteZa.Components.Default.Agent;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using System.Windows.Forms;
using System.Text;
using JalteZa.Core.Design;
using Alvovio.Workflow;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// The attributes place the component in the designer under this name and category and reuse
	/// the image of BaseBrarezaSinglePathWSComponent. The PropertyPage attributes merge the
	/// property categories below into pages and order them, and a message is shown when the
	/// component is first created.
	/// </summary>
	[ComponentNameAttribute("ExecuteDeleteVirtualMachineComponent (SMP 7)")]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Current)]
	public class ExecuteDeleteVirtualMachineComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathComponent, JalteZa.Core.ISinglePathDataAdded
	{
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The setter accepts null, so the getter rebuilds a string-typed holder instead of
				// handing null to Run.
				if (this.notificationServerName == null) this.notificationServerName = new VariableOrValueDataType(typeof(String));
				// When nothing is filled in, the property is pointed at
				// [Global].NotificationServer. This mutates the stored field, so merely reading
				// the property changes what WriteToStream later saves.
				if (!this.notificationServerName.IsFilledIn())
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}

		private String _securityToken = null;
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		[Category("Authentication")]
		public String SecurityToken
		{
			get
			{
				// A null or empty value falls back to the variable name
				// [Global].NSAuthenticationToken and keeps it in the field. The string names a
				// workflow variable that Run looks up in data; it is not the token itself.
				if (string.IsNullOrEmpty(this._securityToken)) this._securityToken = "[Global].NSAuthenticationToken";
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				IsValid(true);
			}
		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (this.useHttps == null) this.useHttps = new VariableOrValueDataType(typeof(Boolean));
				// This uses the same default-on-read as NotificationServerName, with
				// [Global].NSUsesHTTPS as the variable.
				if (!this.useHttps.IsFilledIn())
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

		/// <summary>
		/// Run casts the resolved value to String, so a non-string value makes Run throw.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
		[Category("Input")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return this._instanceName;
			}
			set
			{
				this._instanceName = value;
				IsValid(true);

			}
		}

		/// <summary>
		/// The array builder holds Guid entries, and Run casts the resolved value to Guid[]. The
		/// whole array goes to the service in one call.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid), true, false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return this._AssignedResources;
			}
			set
			{
				this._AssignedResources = value;
				IsValid(true);
			}
		}

		private string _resultName = "ExecuteDeleteVirtualMachine_Result";
		[VariableType(typeof(System.Guid), false, true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);

			}
		}

		/// <summary>
		/// When this is false, Run treats a null service result as an error. When it is true, null
		/// stays in the result variable and Run returns normally.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		/// <summary>
		/// No checks of its own are added: the list starts empty and nothing is appended before its
		/// reasons are returned.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first, then each setting under a fixed key. ReadFromStream
			// looks values up by these key strings, not by field names, so renaming a key stops
			// earlier saved components from restoring that value.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed read is swallowed and the field keeps its current value. If that value is
			// null or empty, the SecurityToken getter later falls back to the global token
			// variable.
			try
			{ this._securityToken = stream.GetString("_securityToken"); }
			catch { }
			// When the key is absent, the field keeps its initialised Boolean holder, and the
			// UseHTTPS getter then defaults it to [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");}
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				String instanceName = (String)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the resolved value is null.
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, and the token object is fetched from data
				// under that name.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService taskService = new TasksService();
				string variableName = this.ResultVariableName;
				// The result is stored before the null check. Even a disallowed null therefore
				// leaves the variable set to null when the exception is raised.
				data[variableName] = taskService.ExecuteDeleteVirtualMachine(instanceName, AssignedResources, notificationServerName, securityToken, useHttps);
				if (data[variableName] == null && MethodCanReturnNull == true)
					return;
				if (data[variableName] == null && MethodCanReturnNull == false)
				{
					// This exception is caught by the handler below. It is logged as an error when
					// error logging is enabled, and again at debug level before being rethrown.
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Only the message is logged at debug level. The bare throw then rethrows the
				// original exception with its stack trace, so every failure still leaves Run.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> outputList = new List<DataDefinition>();
          
          // This declares the single output variable with type Guid under the current
          // ResultVariableName, so a rename in the designer is reflected here.
          outputList.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));

			return outputList.ToArray();
		}
	}
};
