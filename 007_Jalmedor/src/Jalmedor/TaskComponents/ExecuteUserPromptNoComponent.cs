using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;

using JalteZa.Core;
using JalteZa.Core.Editors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.TypeConverters;
using JalteZa.Core.Data.DataTypes;
using Data = JalteZa.Core.Data;
using DataTypes = JalteZa.Core.Data.DataTypes;


using JalteZa.Framework;
using JalteZa.Framework.Rules;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core;

using LorveTra;

namespace Jalmedor.TaskComponents {
	/// <summary>
	/// Generated Code for ASDK BaseFilterComponent in Namespace Jalmedor.TaskComponents and namespace LorveTra.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[JalteZa.Core.ComponentName("ExecuteUserPromptNoComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
	public class ExecuteUserPromptNoComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded  {
		#region EntryPoints
		#region NS Config section
		/// <summary>
		/// Notification Server to run request against.
		/// </summary>
			
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		public DataTypes.VariableOrValueDataType NotificationServerName {
			get {
				
				// The field can be null after ReadFromStream, so it is rebuilt here rather than
				// returned as null.
				if (notificationServerName==null) {
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				}
				// An unset value falls back to the global server variable. The getter changes the
				// stored value, so once read, the fallback is what gets saved.
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set {
				notificationServerName = value;
			}
		}
		// The getter replaces this initial empty value with the global variable the first time it
		// is read.
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				/// <summary>
		/// Whether to use HTTPS (SSL) in the web connection, if your web proxy hasn't been configured with an SSL certificate
		/// then this will fail.
		/// </summary>
			
		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		public DataTypes.VariableOrValueDataType UseHTTPS {
			get {
				if (useHttps == null) {
					useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
				}
				// Same fallback as the server address: an unset value is bound to the global HTTPS
				// flag and kept after the first read.
				if (!useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set {
				useHttps = value;
			}
		}
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		
		#endregion
		#region Authentication section
		/// <summary>
		/// Security token for Proxy security
		/// </summary>
			
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		public string SecurityToken {
			get {
				// Null and empty both fall back to the global token variable name. The stored
				// value is a variable name, not the token itself.
				if (string.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		private string _securityToken;
		
		#endregion
		#region Input section
		/// <summary>
		/// Var_InstanceName intstance name used for executing this prompt
		/// </summary>
			
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableType(typeof(string))]
		[Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public DataTypes.VariableOrValueDataType instanceName {
			get {
				return _instanceName;
			}
			set {
				_instanceName = value;
				IsValid(true);
			}
		}
		DataTypes.VariableOrValueDataType _instanceName = new DataTypes.VariableOrValueDataType(typeof(string));
				/// <summary>
		/// Var_AssignedResources A single array object of assigned filters  or targets for the user to select
		/// </summary>
			
		[VariableType(typeof(System.Guid), true, false)]
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public DataTypes.ArrayBuilderDataType AssignedResources {
			get {
				return _AssignedResources;
			}
			set {
				_AssignedResources = value;
				IsValid(true);
			}
		}
		DataTypes.ArrayBuilderDataType _AssignedResources = new DataTypes.ArrayBuilderDataType(typeof(System.Guid));
				#endregion
		#region output section
		/// <summary>
		/// Indicate whether the Web Service call can return null constant
		/// </summary>
			
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}
		bool _canReturnNull = false;
				/// <summary>
		/// Var_ExecuteUserPromptNo_Result: 
		/// </summary>
			
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(System.Guid), false, true)]
		public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid(true);
			}
		}
		string _resultName = "ExecuteUserPromptNo_Result";
		
		#endregion
		
		#endregion
		#region Validation Methods
        /// <summary>
        /// "Calls all the rules to check state of component and reports any "InvalidReasons"
        /// </summary>
        /// <returns>returns an array of <see cref="InvalidReason" /> objects that explain why the object is invalid</returns>
        protected override InvalidReason[] RunValidation()
        {
            //do some validation on each rule and return a list of user problems
            JalteZa.Framework.InvalidReasonsList reasonList = new JalteZa.Framework.InvalidReasonsList();

			return reasonList.GetInvalidReasons();
		}
		#endregion
		/// <summary>
		/// Method called when string result needs serializing
		/// </summary>
		/// <param name="stream">reference to the <see cref="ObjectWriteStream" /></param>		
		public override void WriteToStream(ObjectWriteStream stream) {
			// write the ancestors state
			base.WriteToStream(stream);
			// write your state next
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}
		
		// Keys must match those in WriteToStream exactly. Renaming a key leaves components saved
		// earlier without that value.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			// read ancestors state first
			base.ReadFromStream(stream);
			// read your state in the same order you wrote it
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch { }
			// The key differs from the field name. If the key is absent, the field keeps its
			// initial value and the getter binds it to the global flag.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// This can read back null. The NotificationServerName getter recreates the value in
			// that case.
			notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(DataTypes.VariableOrValueDataType));
			_AssignedResources = (DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(DataTypes.ArrayBuilderDataType));
		}
            /// <summary>
        /// Method for SinglePath Component's execution logic
        /// </summary>
        /// <param name="data">input <see cref="IData" /> used for running component</param>
		public override void Run(IData data) {
			try {
				string _instanceName_temp = null;
				System.Guid[] _AssignedResources_temp = null;
				string _NotificationServerAddress_temp = null;
				System.Boolean _UseHTTPS_temp = false;
				ProxySecurityToken _SecurityToken_temp = null;
				TasksService _proxy = null;
				string _result = null;
				// Each input is resolved against the current workflow data before the call. The
				// casts throw if a value resolves to an incompatible type.
				_instanceName_temp = (string)instanceName.GetValue(data);
				_AssignedResources_temp = (System.Guid[])AssignedResources.GetValue(data);
				_NotificationServerAddress_temp = NotificationServerName.GetValue(data) as string;
				// A direct cast to bool, so a null or non-boolean value throws here, before any
				// web service call.
				_UseHTTPS_temp = (bool)UseHTTPS.GetValue(data);
				// The token is looked up by variable name in the workflow data. The field is used
				// here, not the SecurityToken property.
				_SecurityToken_temp = (ProxySecurityToken)data[_securityToken];
				_proxy = new TasksService();
				_result = ResultVariableName;
				// The result is written to the output variable before the null check, so a null
				// return still leaves that variable set to null.
				data[_result] = _proxy.ExecuteUserPromptNo(
					 _instanceName_temp
					,_AssignedResources_temp
					,_NotificationServerAddress_temp
					,_SecurityToken_temp
					,_UseHTTPS_temp					);
				// When null results are allowed, the component finishes normally with a null
				// output.
				if(data[_result] == null && MethodCanReturnNull)
				{
					return;
				}
				// This is true only when the result is null and nulls are not allowed.
				if((data[_result] != null || MethodCanReturnNull) == false)
				{
					Exception exp = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, exp);
					throw exp;
				}
			} catch (Exception ex) {
				// Every failure, including the null-result error, is logged at debug level and
				// rethrown with its original stack.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		/// <summary>
		/// Return data that this component is going to add to the output variable data
		/// </summary>
		/// <returns>an array of <see cref="DataDefinition" /></returns>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			List<JalteZa.Core.Data.DataDefinition> data = new List<DataDefinition>();
			// The declared type must match the VariableType on ResultVariableName so designers
			// downstream see a Guid.
			data.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return data.ToArray();
		}
	}
}
