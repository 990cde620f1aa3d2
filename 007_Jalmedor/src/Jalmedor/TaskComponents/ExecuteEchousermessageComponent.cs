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
	/// Generated Code for ASDK BaseTaskComponent in Namespace Jalmedor.TaskComponents and namespace LorveTra.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[JalteZa.Core.ComponentName("ExecuteEchousermessageComponent (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
	public class ExecuteEchousermessageComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded  {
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
				
				// ReadFromStream can leave this field null, so it is recreated on demand.
				if (notificationServerName==null) {
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				}
				// An unset address defaults to the global server variable. Since the getter stores
				// the default, it is saved with the component.
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set {
				notificationServerName = value;
			}
		}
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				/// <summary>
		/// Whether to use HTTPS (SSL) in the web connection, if your web proxy hasn't been configured with an SSL certificate
		/// then this will fail.
		/// </summary>
			
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		public DataTypes.VariableOrValueDataType UseHTTPS {
			get {
				if (useHttps == null) {
					useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
				}
				// An unset flag defaults to the global HTTPS variable, and the default is stored
				// once read.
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
				// Null or empty yields the global token variable name. Run resolves that name from
				// the workflow data.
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
		/// Var_InstanceName intstance name used for executing this task
		/// </summary>
			
		[Category("Input")]
		[VariableType(typeof(string))]
		[DisplayName("Run Name")]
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
		/// Var_AssignedResource An array of resources to assign the task to
		/// </summary>
			
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(System.Guid), true, false)]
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
		/// Var_Result: Ignore CMDResultCallback - Result variable name
		/// </summary>
			
		[Category("Output")]
		[VariableType(typeof(System.Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid(true);
			}
		}
		string _resultName = "ExecuteEchousermessage_Result";
		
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
		
		// Keys must match WriteToStream exactly. Changing one breaks loading of components already
		// saved.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			// read ancestors state first
			base.ReadFromStream(stream);
			// read your state in the same order you wrote it
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch { }
			// The key name differs from the field. When it is missing, the field keeps its initial
			// value.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// The value may read back as null. The getter recreates it when needed.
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
				_instanceName_temp = (string)instanceName.GetValue(data);
				// The cast expects a Guid array. A value of another shape throws before the
				// service is called.
				_AssignedResources_temp = (System.Guid[])AssignedResources.GetValue(data);
				_NotificationServerAddress_temp = NotificationServerName.GetValue(data) as string;
				// A direct bool cast, so a null HTTPS value throws here.
				_UseHTTPS_temp = (bool)UseHTTPS.GetValue(data);
				// The token is resolved by variable name from the field, not through the
				// SecurityToken property.
				_SecurityToken_temp = (ProxySecurityToken)data[_securityToken];
				_proxy = new TasksService();
				_result = ResultVariableName;
				// The result is stored in the output variable before it is checked, so a null
				// result is stored too.
				data[_result] = _proxy.ExecuteEchousermessage(
					 _instanceName_temp
					,_AssignedResources_temp
					,_NotificationServerAddress_temp
					,_SecurityToken_temp
					,_UseHTTPS_temp					);
				// With nulls allowed, a null result ends the component normally.
				if(data[_result] == null && MethodCanReturnNull)
				{
					return;
				}
				// This is true only for a null result when nulls are not allowed. The failure goes
				// to the error log before it is thrown.
				if((data[_result] != null || MethodCanReturnNull) == false)
				{
					Exception exp = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, exp);
					throw exp;
				}
			} catch (Exception ex) {
				// Any failure is logged at debug level and rethrown with its original stack.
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
			// Must match the Guid VariableType declared on ResultVariableName.
			data.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return data.ToArray();
		}
	}
}
