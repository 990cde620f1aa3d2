/*
 * Turns the TasksService call ExecuteYes into a workflow task whose settings are edited on grouped
 * property pages. At run time, Run resolves each VariableOrValue or array-builder setting against
 * the IData it is given. It passes the resolved values and a token looked up by variable name to
 * the service, and saves the return value under ResultVariableName. GetAddedData tells the
 * workflow that this name will hold a Guid, and the two stream methods round-trip all settings.
 */
using System;
using JalteZa.Core;
using System.ComponentModel;
using JalteZa.Core.Data;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using ElroLia;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;

namespace Brareza.TaskComponents {
	[Serializable]
	[ComponentCategoryAttribute("Alvovio.SMP.Tasks")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Alvovio_Management_Platform_7_0)]
	[JalteZa.Core.ShowMessageOnInitialCreate(@"This component currently works with collections only.")]
	[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class ExecuteYesComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {

		/// <summary>
		/// Name of the variable holding the ProxySecurityToken that Run passes to ExecuteYes, not
		/// the token itself.
		/// </summary>
		private string _securityToken;

		#region Properties

		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName {
			// Null is replaced and an unfilled value gains the [Global].NotificationServer
			// variable, so the getter may change the field; the setter stores whatever it is
			// given, null included.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set {
				notificationServerName = value;
			}
		}

		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS {
			// An unfilled value falls back to the [Global].NSUsesHTTPS variable; the setter does
			// not call IsValid, unlike the input and output setters.
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set {
				useHttps = value;
			}
		}

		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken {
			// A null or empty name reads as [Global].NSAuthenticationToken, and reading writes
			// that default into the field, so WriteToStream persists it only after a read.
			get {
				if (String.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		
		
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
		[Category("Input")]
		[DisplayName("Run Name")]
		[JalteZa.Core.VariableType(typeof(String))]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName {
			get {
				return _instanceName;
			}
			set {
				// Replacing the run name re-runs IsValid(true) at once, so the change is checked
				// when it is made.
				_instanceName = value;
				IsValid(true);
			}
		}
		
		
		ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		[Category("Input")]
		[JalteZa.Core.VariableType(typeof(Guid), true, false)]
		[DisplayName("Assigned Collections")]
		[JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		public ArrayBuilderDataType AssignedResources {
			get {
				return _AssignedResources;
			}
			set {
				_AssignedResources = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Decides how Run treats a null result: true lets it stand, false raises an exception
		/// after the null has been stored.
		/// </summary>
		private Boolean _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}
		
		
		private System.String _resultName = "ExecuteYes_Result";
		[JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
		[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid(true);
			}
		}
		#endregion

		#region Validation methods
		/// <summary>
		/// The list is created empty and returned as is, so no extra reasons come from this method.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		/// <summary>
		/// Writes the base state first, then each field under its key; _NSuseHTTPS is the key for
		/// useHttps, and ReadFromStream must use the same names.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// Any exception from reading the token is discarded; the field keeps its prior value,
			// and the getter supplies the global name if it is null.
			try {
				this._securityToken = stream.GetString("_securityToken");
			}
			catch { }

			// Guarded by ContainsValue, so a stream without this key leaves useHttps unchanged
			// instead of reading a missing entry.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		#endregion

		#region Component code

		public override void Run(IData data) {

			try {
				// The run name and collection casts pass null but throw on a wrong type, and the
				// HTTPS value is unboxed, so a null or non-bool value throws there.
				System.String arg_instanceName_cast = ((string)(this.instanceName.GetValue(data)));
				System.Guid[] arg_AssignedResources_cast = ((Guid[])(this.AssignedResources.GetValue(data)));
				System.String arg_NotificationServerName_typed = this.NotificationServerName.GetValue(data) as System.String;
				System.Boolean arg_UseHTTPS_cast = ((bool)(this.UseHTTPS.GetValue(data)));
				// data[this.SecurityToken] fetches the variable's value, by default
				// [Global].NSAuthenticationToken's, and the explicit cast throws if it is not a
				// ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken arg__securityToken_typed = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				TasksService serviceClass = new TasksService();
				System.String returnValueHolder = ResultVariableName;
				// The service result lands in data before the null checks, so the variable is
				// written even when the run then fails.
				data[returnValueHolder] = serviceClass.ExecuteYes(arg_instanceName_cast, arg_AssignedResources_cast, arg_NotificationServerName_typed, arg__securityToken_typed, arg_UseHTTPS_cast);
				if (data[returnValueHolder] == null && MethodCanReturnNull) {
					return;
				}
				// If nulls are not allowed, an error is logged when IsErrorEnabled, then thrown;
				// the catch logs its message again at debug level.
				if (data[returnValueHolder] == null && !MethodCanReturnNull) {
					Exception exception = new Exception("Null return is not allowed");
					if (IsErrorEnabled) {
						LogError(data, exception);
					}
					throw exception;
				}
			}
			catch (Exception e) {
				LogDebug(data, e.Message);
				// throw; keeps the original stack trace, so callers see the real failure point
				// rather than this handler.
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded Members
		/// <summary>
		/// Declares the single variable this task adds, a Guid under the current
		/// ResultVariableName, matching the VariableType on that property.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataToAdd = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			dataToAdd.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			return dataToAdd.ToArray();
		}

		#endregion
	}
}
