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
	[JalteZa.Core.ComponentName("GetUserPromptNoResultsComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS71)]
	public class GetUserPromptNoResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, ISinglePathDataAdded  {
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
				
				// The field can be null after ReadFromStream, so it is recreated here instead of
				// returning null.
				if (notificationServerName==null) {
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				}
				// An unset address is bound to the global server variable. Because the getter
				// stores this, the default is persisted on save.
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
				// An unset flag is bound to the global HTTPS variable, and the binding is kept
				// after the first read.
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
				// Null or empty falls back to the global token variable name. Run looks this name
				// up in the workflow data.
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
		/// R_Var_instanceGuid Run Id to retrieve results for.
		/// </summary>
			
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public DataTypes.VariableOrValueDataType instanceGuid {
			get {
				return _instanceGuid;
			}
			set {
				_instanceGuid = value;
				IsValid(true);
			}
		}
		DataTypes.VariableOrValueDataType _instanceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));
				/// <summary>
		/// R_Var_resourceGuid: Resource Id to retrieve results for
		/// </summary>
			
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public DataTypes.VariableOrValueDataType resourceGuid {
			get {
				return _resourceGuid;
			}
			set {
				_resourceGuid = value;
				IsValid(true);
			}
		}
		DataTypes.VariableOrValueDataType _resourceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));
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
		/// R_Var_GetUserPromptNoResults_Result: 
		/// </summary>
			
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(LorveTra.UserPromptNoOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid(true);
			}
		}
		string _resultName = "GetUserPromptNoResults_Result";
		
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
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}
		
		// Keys must stay identical to those in WriteToStream, or previously saved components lose
		// the value.
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			// read ancestors state first
			base.ReadFromStream(stream);
			// read your state in the same order you wrote it
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch { }
			// The key differs from the field name. If it is absent, the field keeps its initial
			// value.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// A null read is tolerated because the NotificationServerName getter rebuilds the
			// value.
			notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(DataTypes.VariableOrValueDataType));
			_resourceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(DataTypes.VariableOrValueDataType));
		}
            /// <summary>
        /// Method for SinglePath Component's execution logic
        /// </summary>
        /// <param name="data">input <see cref="IData" /> used for running component</param>
		public override void Run(IData data) {
			try {
				// Both Guids are unboxed directly, so an unset or null input throws here rather
				// than sending an empty Guid.
				System.Guid _instanceGuid_temp = (System.Guid)instanceGuid.GetValue(data);
				System.Guid _resourceGuid_temp = (System.Guid)resourceGuid.GetValue(data);
				string _NotificationServerAddress_temp = NotificationServerName.GetValue(data) as string;
				// A null or non-boolean HTTPS value throws on this cast.
				System.Boolean _UseHTTPS_temp = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken _SecurityToken_temp = (ProxySecurityToken)data[_securityToken];
				TasksService _proxy = null;
				string _result = null;
				_proxy = new TasksService();
				_result = ResultVariableName;
				// The output variable is assigned before the null checks run, so a null result is
				// stored either way.
				data[_result] = _proxy.GetUserPromptNoResults(
					 _instanceGuid_temp
					,_resourceGuid_temp
					,_NotificationServerAddress_temp
					,_SecurityToken_temp
					,_UseHTTPS_temp					);
				// When nulls are permitted, the component returns with the output variable set to
				// null.
				if(data[_result] == null && MethodCanReturnNull)
				{
					return;
				}
				// This holds only for a null result when nulls are not permitted.
				if((data[_result] != null || MethodCanReturnNull) == false)
				{
					Exception exp = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, exp);
					throw exp;
				}
			} catch (Exception ex) {
				// Failures are logged at debug level, then rethrown with their original stack.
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
			// Must stay in step with the VariableType on ResultVariableName, which is
			// UserPromptNoOutput here.
			data.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.UserPromptNoOutput), false));
			return data.ToArray();
		}
	}
}
