/*
 * Exposes the TasksService method ExecuteSampleClientJobwithCondition as a single-path workflow
 * component. Its properties hold either literal values or variable references. Run resolves these
 * against the IData passed by the engine and stores the service's return value under the
 * configured result name. GetAddedData announces that name as a Guid. The stream methods save and
 * restore the same fields under a fixed set of keys.
 */
using System;
using JalteZa.Core;
using System.ComponentModel;
using JalteZa.Core.Data;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using ElroLia;
using System.Text;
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
	[ShowMessageOnInitialCreate(@"This component currently works with collections only.")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class ExecuteSampleClientJobwithConditionComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {

		/// <summary>
		/// Stores a variable name; Run reads data[SecurityToken] and casts that value to
		/// ProxySecurityToken, so the named variable must hold one.
		/// </summary>
		private string _securityToken;

		#region Properties

		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName {
			// The getter repairs state as it reads: a null field becomes a fresh string value, and
			// an unfilled one receives the [Global].NotificationServer reference before being
			// returned.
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
		[PropertyIndex(2)]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS {
			// When nothing is filled in, [Global].NSUsesHTTPS is added, so Run's unboxing cast
			// reads that global flag; a null or non-bool result makes the cast throw.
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
			// An empty or null name is replaced by [Global].NSAuthenticationToken, so clearing
			// this property in the designer restores the default on the next read.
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
		[VariableType(typeof(String))]
		[DisplayName("Run Name")]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName{
			get{ 
				return _instanceName;
			}
			set{
				_instanceName = value;
				IsValid(true);
			}
		}
		
		
		ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		[DisplayName("Assigned Collections")]
		[JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		public ArrayBuilderDataType AssignedResources{
			get{ 
				return _AssignedResources;
			}
			// Assigning a new builder re-runs IsValid(true), like the other input and output
			// setters.
			set{
				_AssignedResources = value;
				IsValid(true);
			}
		}

		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}
		
		
		/// <summary>
		/// The default result name; Run writes to this variable and GetAddedData declares it, so
		/// both follow any rename.
		/// </summary>
		private string _resultName = "ExecuteSampleClientJobwithCondition_Result";
		[VariableType(typeof(System.Guid), false, true)]
		[Category("Output")]
		[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
		/// Adds nothing to the reasons list before returning it, so this override reports no
		/// problems itself.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		#endregion
		#region IStorable Members

		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);

			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		/// <summary>
		/// Keys mirror WriteToStream exactly; the base class reads first because it wrote first,
		/// keeping the stream order in step.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is ignored, and the getter later fills in the
			// global token name if the field is still null.
			try {
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// Stored only when the key exists; without it, useHttps keeps its current value.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		#endregion

		#region Component code

		public override void Run(IData data) {

			try {
				System.String arg_instanceName_cast = ((string)(instanceName.GetValue(data)));
				System.Guid[] arg_AssignedResources_cast = ((Guid[])(AssignedResources.GetValue(data)));
				// Using as means a non-string address resolves to null rather than throwing; the
				// other arguments use direct casts and can throw InvalidCastException.
				System.String arg_NotificationServerName_typed = NotificationServerName.GetValue(data) as System.String;
				System.Boolean arg_UseHTTPS_cast = ((bool)(UseHTTPS.GetValue(data)));
				JalteZa.Components.Default.Security.ProxySecurityToken arg__securityToken_typed = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				TasksService serviceClass = new TasksService();
				System.String returnValueHolder = ResultVariableName;
				// The return value goes straight into data under the result name, before
				// MethodCanReturnNull is checked.
				data[returnValueHolder] = serviceClass.ExecuteSampleClientJobwithCondition(arg_instanceName_cast, arg_AssignedResources_cast, arg_NotificationServerName_typed, arg__securityToken_typed, arg_UseHTTPS_cast);
				if (data[returnValueHolder] == null && MethodCanReturnNull) {
					return;
				}
				// Example: with MethodCanReturnNull false and a null return, the null stays in
				// data, an error is logged if IsErrorEnabled, and the exception is raised into the
				// catch below.
				if (data[returnValueHolder] == null && !MethodCanReturnNull) {
					Exception exception = new Exception("Null return is not allowed");
					if (IsErrorEnabled) {
						LogError(data, exception);
					}
					throw exception;
				}
			}
			catch (Exception e) {
				// Every failure in the try block, including argument resolution and the service
				// call, is logged by message only and rethrown unchanged.
				LogDebug(data, e.Message);
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded Members
		/// <summary>
		/// Returns a one-element array describing the result variable as a Guid under the current
		/// ResultVariableName.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataToAdd = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			dataToAdd.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return dataToAdd.ToArray();
		}

		#endregion
	}
}
