/*
 * Packages one call to the ExecuteGetOutofBandInventory1 method of LorveTra.TasksService as a
 * single-path workflow component. Its properties hold either literal values or variable
 * references, and each input and output setter calls IsValid(true), so every edit triggers
 * validation again. WriteToStream and ReadFromStream keep the same fields under paired string
 * keys, so a key renamed on one side must be renamed on the other. At run time Run resolves each
 * input against the workflow data, calls the service and writes the return value into the data
 * under ResultVariableName. GetAddedData announces that variable to later steps as a Guid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Components;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Rules;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;


namespace Jalmedor.TaskComponents {
	/// <summary>
	/// ExecuteGetOutofBandInventory1Component wraps a call to a web task on NS
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	 [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS5_6)]
	 [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentName("ExecuteGetOutofBandInventory1Component (SMP 7)")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteGetOutofBandInventory1Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {

		#region Notification Server Credential Properties
		/// <summary>
		/// These fields start unbound; the property getters attach the global server and HTTPS
		/// variables lazily, not this initializer.
		/// </summary>
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
		/// <summary>
		/// Holds the name of a workflow variable, not the token itself; Run fetches the token
		/// object from the data under this name.
		/// </summary>
		string _securityToken;
		#endregion

		#region Input Properties
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Both arrays resolve to Guid[] at run time, and Run casts them directly, so the
		/// configured values must produce Guids.
		/// </summary>
		ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
		ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(System.Guid));
		#endregion

		#region Result Properties
		/// <summary>
		/// False by default, so a null service result fails the run unless this is switched on.
		/// </summary>
		bool _canReturnNull = false;
		string _resultName = "ExecuteGetOutofBandInventory1_Result";
		#endregion

		#region NS Credential Properties
		[PropertyIndex(1)]
		[VariableType(typeof(System.String), false)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName {
			// Recreates the value if it was set to null, and adds the global server variable when
			// it is not filled in. Because WriteToStream reads the field directly, that default is
			// only stored once some getter call has run.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
				if (!notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[PropertyIndex(2)]
		[VariableType(typeof(System.Boolean), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS {
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				}
				if (!useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		[PropertyIndex(1)]
		[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken {
			// A null or empty name is replaced, and kept, with the global token variable name; for
			// example, setting "" and reading back gives "[Global].NSAuthenticationToken".
			get {
				if (string.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				return _securityToken;
			}
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		#endregion

		#region Input Properties

		[VariableType(typeof(System.String))]
		[DisplayName("Run Name")]
		[Category("Input")]		
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName {
			get {return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}
		[VariableType(typeof(System.Guid), true, false)] //multipleValuesOk, isRequired
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")] 
		[Category("Input")]
		public ArrayBuilderDataType AssignedResources {
			get {return _AssignedResources; }
			set { _AssignedResources = value; IsValid(true); }
		}
		[VariableType(typeof(System.Guid), true, false)] //multipleValuesOk, isRequired
		[ArrayBuilderNotEmptyRule]
		[Category("Input")]
		public ArrayBuilderDataType selectedProfiles {
			get { return _selectedProfiles; }
			set { _selectedProfiles = value; IsValid(true); }
		}
		#endregion
		#region Output Properties
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		/// <summary>
		/// The Guid type here agrees with the type GetAddedData declares for the same variable.
		/// </summary>
		[VariableType(typeof(System.Guid), false, true)] //multipleValuesOk, isRequired
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}
		#endregion


		/// <summary>
		/// Returns the reasons from a new InvalidReasonsList to which nothing is added.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			
				return new InvalidReasonsList().GetInvalidReasons();
		}


		#region WriteToStream/ReadFromStream
		/// <summary>
		/// Base state is written first here and read first in ReadFromStream.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream) {

			base.WriteToStream(stream);
			// Notification Server Data 
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key differs from the field name; ReadFromStream must use the same "_NSuseHTTPS"
			// key.
			stream.AddValue("_NSuseHTTPS", useHttps);

			// Resulting data 
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			//Input
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
			stream.AddValue("_selectedProfiles", _selectedProfiles);
		}

		/// <summary>
		/// Only two reads tolerate a missing entry. A failed token read is swallowed and leaves the
		/// field unchanged, and the HTTPS flag keeps its constructed default when its key is
		/// absent. Every other value is read without a check.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);           
			// Notification  Credential
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			// If this comes back null, the NotificationServerName getter builds a new value bound
			// to the global server variable.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			// Resulting data 
			_canReturnNull  = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

		//Input
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
			_selectedProfiles = (ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType));
		} 
		#endregion


		#region Run/GetAddedData

		
		/// <summary>
		/// Steps run in order: resolve the inputs, look up the token, call the service, store the
		/// result, then test it for null.
		/// </summary>
		public override void Run(IData data) {
			try {
				// This local shadows the _instanceName field; the stored value object is not
				// changed.
				string _instanceName = (string)instanceName.GetValue(data);
				Guid[] AssignedResourcesvalue = (Guid[])AssignedResources.GetValue(data);
				Guid[] selectedProfilesvalue = (Guid[])selectedProfiles.GetValue(data);				string notificationServerName = NotificationServerName.GetValue(data) as string;
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				// Indexes the data by the variable name from SecurityToken and casts the entry. A
				// value of another type throws InvalidCastException, which the catch below logs
				// and rethrows.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService tasksWebService = new LorveTra.TasksService();
				string resultName = ResultVariableName;
			    // The result is stored before the null test, so even a rejected null leaves the
			    // result variable set to null in the data.
			    data[resultName] = tasksWebService.ExecuteGetOutofBandInventory1(
							_instanceName,
							AssignedResourcesvalue,
							selectedProfilesvalue,							notificationServerName,
							securityToken,
							useHTTPS				);
				if (data[resultName] == null && MethodCanReturnNull == true) {
					return;
				}
				// Example: with MethodCanReturnNull false and a null return, this builds the
				// exception, logs it as an error if error logging is on, and throws it. The outer
				// catch then logs its message at debug level too.
				if (data[resultName] == null && MethodCanReturnNull == false) {
					Exception tempEx = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
						LogError(data, tempEx);
					throw tempEx;
				}
			}
			catch (Exception e) {
				// Logs only the message, then uses a bare throw, so the caller sees the original
				// exception and stack trace.
				LogDebug(data, e.Message);
				throw;
			}
		}




		/// <summary>
		/// Declares one output so later steps can bind to it. It is named by the current
		/// ResultVariableName and typed Guid; because the name is read at call time, renaming the
		/// property changes what is declared.
		/// </summary>
		public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			List<DataDefinition> returnValues = new List<DataDefinition>();
			returnValues.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return returnValues.ToArray();
		}
		#endregion

	}
}
