/*
 * Wraps one call to LorveTra.TasksService.GetDeleteVirtualMachineResults, which takes an instance
 * Guid and a resource Guid as a workflow step. The properties hold either literal values or names
 * of workflow variables. Run resolves them against the run's IData, fetches the token object from
 * the variable named by SecurityToken, makes the call and stores the result under
 * ResultVariableName. Settings are saved and restored under fixed stream keys. GetAddedData
 * advertises the result as a DeleteVirtualMachineOutput.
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
	/// The attributes give the designer the component's name, category and shared image. They also
	/// group and order its property pages and set a message shown when the component is first
	/// created.
	/// </summary>
	[ComponentNameAttribute("GetDeleteVirtualMachineResultsComponent (SMP 7)")]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Current)]
	public class GetDeleteVirtualMachineResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathComponent, JalteZa.Core.ISinglePathDataAdded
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
				// The setter allows null, so the getter re-creates an empty string holder before
				// the default check.
				if (this.notificationServerName == null) this.notificationServerName = new VariableOrValueDataType(typeof(String));
				// When no value or variable is set, the getter adds [Global].NotificationServer.
				// The add changes the stored field, so a later WriteToStream saves it even if the
				// user never edited the property.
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
				// A null or empty value becomes the variable name [Global].NSAuthenticationToken,
				// which is written back into the field and used by Run as a key into data.
				if (string.IsNullOrEmpty(this._securityToken)) this._securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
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
				// The default here is the variable [Global].NSUsesHTTPS, applied in the same way
				// as the server-address default.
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
		/// Run unboxes the resolved value to Guid, so a null or non-Guid value throws there.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return this._instanceGuid;
			}
			set
			{
				this._instanceGuid = value;
				IsValid(true);

			}
		}

		/// <summary>
		/// This is resolved and unboxed the same way as instanceGuid and is passed to the service
		/// as the second argument.
		/// </summary>
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return this._resourceGuid;
			}
			set
			{
				this._resourceGuid = value;
				IsValid(true);

			}
		}

		private string _resultName = "GetDeleteVirtualMachineResults_Result";
		[VariableType(typeof(DeleteVirtualMachineOutput), false, true)]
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
		/// This controls whether a null from the service is accepted. When false, Run turns a null
		/// result into an exception.
		/// </summary>
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		/// <summary>
		/// No reasons are added, so the returned array reflects only an empty InvalidReasonsList.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first. Each setting then goes under a fixed key that
			// ReadFromStream must read back with the identical string, and _NSuseHTTPS is the key
			// for the useHttps field.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token name is ignored. The field stays as it was, and the
			// getter substitutes the global token variable when it is null or empty.
			try
			{ this._securityToken = stream.GetString("_securityToken"); }
			catch { }
			// The HTTPS setting is read only when its key exists. Otherwise the field keeps its
			// initial Boolean holder, which the getter fills with the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");}
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// A null resolved value makes this bool unbox throw, and the handler below then
				// reports the failure.
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, so the token object comes from data under
				// that name.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService taskService = new TasksService();
				string variableName = this.ResultVariableName;
				// The service result lands in data before it is checked. With a disallowed null,
				// the variable is left holding null when the exception is thrown.
				data[variableName] = taskService.GetDeleteVirtualMachineResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttps);
				if (data[variableName] == null && MethodCanReturnNull == true)
					return;
				if (data[variableName] == null && MethodCanReturnNull == false)
				{
					// This exception is raised inside the try, so the catch below also logs its
					// message at debug level before it propagates.
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// The bare throw keeps the original exception and stack trace, so callers see the
				// service or cast failure itself.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<DataDefinition> outputList = new List<DataDefinition>();
          
          // The single added variable is declared as DeleteVirtualMachineOutput under the current
          // ResultVariableName, which matches the type on ResultVariableName's VariableType
          // attribute.
          outputList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.DeleteVirtualMachineOutput), false));

			return outputList.ToArray();
		}
	}
};
