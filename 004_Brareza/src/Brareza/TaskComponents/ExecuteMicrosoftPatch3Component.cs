/*
 * Three workflow components that each call one patch-execution method of ElroLia.TasksService and
 * store the returned value in the workflow data. The classes differ only in which service method
 * they call and in their default result variable name. Each keeps its settings in
 * VariableOrValueDataType, ArrayBuilderDataType and string fields. The server and token getters
 * fill these with global-variable defaults when they are empty, and WriteToStream and
 * ReadFromStream persist them under matching keys. Run resolves every setting against the IData it
 * is given, calls the service, writes the result under ResultVariableName, and throws on a null
 * result unless MethodCanReturnNull is set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Framework;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using ElroLia;

namespace Brareza.TaskComponents {
	/// <summary>
	/// Calls TasksService.ExecuteMicrosoftPatch3. The Category names on its properties ("NS
	/// Config", "Authentication", "Input", "Output") are the ones listed in the PropertyPageJoin
	/// attributes.
	/// </summary>
	[Serializable]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v60)]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
	[ComponentCategory("Alvovio.SMP.Tasks")]	[ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Configuration","Input","Output","Notification Server","Settings" })]
	[PropertyPageJoin("Configuration",new string[] { "headers","Input","Output"})]
	[PropertyPageJoin("Advanced",new string[] { "Others"})]
	[PropertyPageJoin("Notification Server",new string[] { "NS Config","Authentication"})]
	public class ExecuteMicrosoftPatch3Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
	
		// Holds the name of the data variable that carries the ProxySecurityToken, not the token
		// itself; Run looks the token up in IData by this name.
		private string _securityToken;

	[VariableType(typeof(string),false)]	[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[PropertyIndex(1)]
	public VariableOrValueDataType NotificationServerName {
			// Rebuilds the holder if ReadFromStream left it null. Then, whenever IsFilledIn
			// reports false, it appends "[Global].NotificationServer". The change is made on the
			// stored object, so reading this property alters what WriteToStream saves later.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if (!(notificationServerName.IsFilledIn())) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}			set {
				notificationServerName= value;
			}
		}

		[Category("NS Config")]		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(bool),false)]
	public VariableOrValueDataType UseHTTPS {
			// Follows the same pattern as the server address, with "[Global].NSUsesHTTPS" as the
			// fallback variable.
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!(useHttps.IsFilledIn())) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}			set {
				useHttps= value;
			}
		}
				[PropertyIndex(1)]
		[Category("Authentication")]		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken {
		// A null or empty name is replaced by "[Global].NSAuthenticationToken" and kept in the
		// field, so after the first read the stored name is not empty.
		get {
			if (string.IsNullOrEmpty(_securityToken)) {
				_securityToken = "[Global].NSAuthenticationToken";
			}
			return _securityToken;
		}
		// Stores the name as given, even if it is empty; the getter substitutes the default on the
		// next read.
		set { 
				_securityToken=value;
				IsValid(true); 
			 }
		}
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		[DisplayName("Run Name")]
		[Category("Input")]
		public VariableOrValueDataType instanceName { 
			get { return _instanceName; } 
			set { _instanceName = value;
				IsValid(true); 
			} 
		}
		[DisplayName("Assigned Collections")]
		[Category("Input")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		[VariableType(typeof(Guid),true,false)]
		public ArrayBuilderDataType AssignedResources { 
			get { return _AssignedResources; } 
			set { _AssignedResources = value;
				IsValid(true); 
			} 
		}
		// When true, Run ends quietly on a null service result. When false, which is the default,
		// a null result is logged and thrown.
		[Category("output")]		public bool MethodCanReturnNull {
			 get { return _canReturnNull; }
		 set{  _canReturnNull = value;}
		}
		[VariableType(typeof(Guid),false,true)]		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName {
			get { return _resultName; }
			set { 
				_resultName = value;
				IsValid(true); 
			}
		}
				// Adds no reasons of its own to the new InvalidReasonsList before returning its
				// contents.
				protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			
			return reasons.GetInvalidReasons();
			
			
		}
					
				// Writes the raw fields rather than the property getters. A token name that was
				// never read is therefore stored as null, and a server or HTTPS holder is saved
				// without its global default unless a getter has already added it. The keys must
				// match those that ReadFromStream asks for; the HTTPS setting uses "_NSuseHTTPS",
				// not its field name.
				public override void WriteToStream(ObjectWriteStream stream) {
		  base.WriteToStream(stream);
				stream.AddValue("_securityToken",_securityToken);
		stream.AddValue("notificationServerName",notificationServerName );
		stream.AddValue("_NSuseHTTPS",useHttps );
		stream.AddValue("_canReturnNull",_canReturnNull);
		stream.AddValue("_resultName",_resultName);
		stream.AddValue("_instanceName",_instanceName);
		stream.AddValue("_AssignedResources",_AssignedResources);
		}
		
		public override void ReadFromStream(ObjectReadStream stream) {
		  base.ReadFromStream(stream);
		// Any failure to read the token name is swallowed and leaves the field as it was. A null
		// or empty value then falls back to the global default in the getter.
		try {
				_securityToken =stream.GetString("_securityToken");
				}
			catch {}
		// A stream without "_NSuseHTTPS" keeps whatever useHttps held before the call, so the
		// UseHTTPS getter can still supply "[Global].NSUsesHTTPS".
		if(stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		// Unlike the two values above, the remaining keys are read without a presence check or a
		// try block.
		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
		_canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
		_resultName = (string)stream.GetString("_resultName");
		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		// Starting values for a new component. If ReadFromStream sets one of these to null, only
		// the server and HTTPS getters rebuild it.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps= new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		// A false value makes a null service result an error until the user changes the setting.
		private bool _canReturnNull = false;
		// The default result name is specific to this class. Run resolves each input against the
		// current IData, calls the service, and stores its return value under ResultVariableName
		// before checking it for null.
		private string _resultName = "ExecuteMicrosoftPatch3_Result";public override void Run(IData data) {
			try {
				string instanceName_m_str = (string)instanceName.GetValue(data);
				Guid[] AssignedResources_m_str = (Guid[])AssignedResources.GetValue(data);
				// "as string" gives null instead of throwing when the resolved server value is not
				// a string, and that null is passed on to the service.
				string notificationServerName_m_str = NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the variable resolves to null or to a value of
				// another type.
				bool UseHTTPS_m_str = (bool)UseHTTPS.GetValue(data);
				// SecurityToken is a variable name, so this reads the token object out of IData;
				// an entry of another type raises InvalidCastException.
				ProxySecurityToken SecurityToken_m_str = (ProxySecurityToken)data[SecurityToken];
				// A new service instance is created on every Run, so no state carries over between
				// runs.
				ElroLia.TasksService tasksService_m_str = new ElroLia.TasksService();
				string resultVariableName_m_str = ResultVariableName;
				// The result is written to data before the null checks, so a null result stays
				// stored under the name even when Run then throws.
				data[resultVariableName_m_str] = tasksService_m_str.ExecuteMicrosoftPatch3(instanceName_m_str,AssignedResources_m_str,notificationServerName_m_str,SecurityToken_m_str,UseHTTPS_m_str);
				// Example: with MethodCanReturnNull true and a null result, Run returns with the
				// variable set to null; with it false, the next block raises "Null return is not
				// allowed".
				if (data[resultVariableName_m_str] == null && MethodCanReturnNull) {
					return;
				}
				if (data[resultVariableName_m_str] == null && !MethodCanReturnNull) {
					Exception resultExp_m_str = new Exception("Null return is not allowed");
					// The error is logged only when IsErrorEnabled is set. The thrown exception
					// also passes through the catch below and is logged again at debug level.
					if (IsErrorEnabled) LogError(data, resultExp_m_str);
					throw resultExp_m_str;
				}
			}
			catch (Exception exp_m_str) {
				// Every exception, including the null-result one, has its message logged at debug
				// level. The bare throw then rethrows it with its original stack trace, so the
				// caller still sees the failure.
				Exception exception_m_str = exp_m_str;
				LogDebug(data, exception_m_str.Message);
				throw;
			}
		}
		
		// Declares the single variable that Run adds. Its name follows ResultVariableName, so
		// changing that property changes the declared name; its type is Guid.
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> returnData_m_str = new List<DataDefinition>();
			returnData_m_str.Add(new DataDefinition(ResultVariableName,typeof(Guid), false));
			
			return returnData_m_str.ToArray();
			}
			
	}	

	/// <summary>
	/// Same settings, persistence and run flow as ExecuteMicrosoftPatch3Component, but it calls
	/// TasksService.ExecuteMicrosoftPatch4 and defaults its result variable to
	/// "ExecuteMicrosoftPatch4_Result".
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Notification Server",new string[] { "NS Config","Authentication"})]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v60)]
	[ComponentCategory("Alvovio.SMP.Tasks")]	[ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
	[PropertyPageJoin("Configuration",new string[] { "headers","Input","Output"})]
	[PropertyPageJoin("Advanced",new string[] { "Others"})]
	[PropertyPageOrder(new string[] { "Configuration","Input","Output","Notification Server","Settings" })]
	public class ExecuteMicrosoftPatch4Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
	
		// Stores a variable name that Run uses as a key into IData to fetch the
		// ProxySecurityToken.
		private string _securityToken;

	[VariableType(typeof(string),false)]		[Category("NS Config")]
		[PropertyIndex(1)]	[DisplayName("Notification Server Address")]
	public VariableOrValueDataType NotificationServerName {
			// Recreates a null holder, then appends "[Global].NotificationServer" each time
			// IsFilledIn reports false, which changes the stored object.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if (!(notificationServerName.IsFilledIn())) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}			set {
				notificationServerName= value;
			}
		}

		[PropertyIndex(2)]		[Category("NS Config")]
		[VariableType(typeof(bool),false)]		[DisplayName("Use HTTPS")]
	public VariableOrValueDataType UseHTTPS {
			// Falls back to "[Global].NSUsesHTTPS" in the same way, mutating the field that
			// WriteToStream later saves.
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!(useHttps.IsFilledIn())) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}			set {
				useHttps= value;
			}
		}
				[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		public string SecurityToken {
		// Keeps "[Global].NSAuthenticationToken" in the field once a read finds it null or empty.
		get {
			if (string.IsNullOrEmpty(_securityToken)) {
				_securityToken = "[Global].NSAuthenticationToken";
			}
			return _securityToken;
		}
		set { 
				_securityToken=value;
				IsValid(true); 
			 }
		}
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		[Category("Input")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName { 
			get { return _instanceName; } 
			set { _instanceName = value;
				IsValid(true); 
			} 
		}
		[VariableType(typeof(Guid),true,false)]		[DisplayName("Assigned Collections")]
		[Category("Input")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		public ArrayBuilderDataType AssignedResources { 
			get { return _AssignedResources; } 
			set { _AssignedResources = value;
				IsValid(true); 
			} 
		}
		[Category("output")]		public bool MethodCanReturnNull {
			 get { return _canReturnNull; }
		 set{  _canReturnNull = value;}
		}
		[VariableType(typeof(Guid),false,true)]		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get { return _resultName; }
			set { 
				_resultName = value;
				IsValid(true); 
			}
		}
				protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			
			return reasons.GetInvalidReasons();
			
			
		}
					
				// Saves the fields directly, so getter defaults are only included if a getter ran
				// first. The keys must match those in ReadFromStream.
				public override void WriteToStream(ObjectWriteStream stream) {
		  base.WriteToStream(stream);
				stream.AddValue("_securityToken",_securityToken);
		stream.AddValue("notificationServerName",notificationServerName );
		stream.AddValue("_NSuseHTTPS",useHttps );
		stream.AddValue("_canReturnNull",_canReturnNull);
		stream.AddValue("_resultName",_resultName);
		stream.AddValue("_instanceName",_instanceName);
		stream.AddValue("_AssignedResources",_AssignedResources);
		}
		
		public override void ReadFromStream(ObjectReadStream stream) {
		  base.ReadFromStream(stream);
		// A token-name read failure is ignored, and the getter's default covers the empty field.
		try {
				_securityToken =stream.GetString("_securityToken");
				}
			catch {}
		// Only the HTTPS holder is optional in the stream; without its key the previous value is
		// kept.
		if(stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
		_canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
		_resultName = (string)stream.GetString("_resultName");
		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps= new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// The default result name differs from the other classes. Run resolves its inputs, invokes
		// the Patch4 service method and stores the reply before validating it.
		private string _resultName = "ExecuteMicrosoftPatch4_Result";public override void Run(IData data) {
			try {
				string instanceName_m_str = (string)instanceName.GetValue(data);
				Guid[] AssignedResources_m_str = (Guid[])AssignedResources.GetValue(data);
				string notificationServerName_m_str = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS_m_str = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken SecurityToken_m_str = (ProxySecurityToken)data[SecurityToken];
				ElroLia.TasksService tasksService_m_str = new ElroLia.TasksService();
				string resultVariableName_m_str = ResultVariableName;
				// As in the other classes, the assignment comes first, so a null reply is written
				// to data whatever MethodCanReturnNull says.
				data[resultVariableName_m_str] = tasksService_m_str.ExecuteMicrosoftPatch4(instanceName_m_str,AssignedResources_m_str,notificationServerName_m_str,SecurityToken_m_str,UseHTTPS_m_str);
				if (data[resultVariableName_m_str] == null && MethodCanReturnNull) {
					return;
				}
				if (data[resultVariableName_m_str] == null && !MethodCanReturnNull) {
					Exception resultExp_m_str = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, resultExp_m_str);
					throw resultExp_m_str;
				}
			}
			catch (Exception exp_m_str) {
				Exception exception_m_str = exp_m_str;
				// Logs only the message at debug level before rethrowing the same exception
				// unchanged.
				LogDebug(data, exception_m_str.Message);
				throw;
			}
		}
		
		// Reports ResultVariableName as a non-array Guid entry added to the workflow data.
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> returnData_m_str = new List<DataDefinition>();
			returnData_m_str.Add(new DataDefinition(ResultVariableName,typeof(Guid), false));
			
			return returnData_m_str.ToArray();
			}
			
	}	

	/// <summary>
	/// A third copy of the same component that calls TasksService.ExecuteMicrosoftPatch5, with
	/// "ExecuteMicrosoftPatch5_Result" as its default result variable.
	/// </summary>
	[Serializable]
	[PropertyPageJoin("Configuration",new string[] { "headers","Input","Output"})]
	[ComponentImage("BrarezaComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v60)]
	[ComponentCategory("Alvovio.SMP.Tasks")]	[PropertyPageJoin("Advanced",new string[] { "Others"})]
	[PropertyPageJoin("Notification Server",new string[] { "NS Config","Authentication"})]
	[PropertyPageOrder(new string[] { "Configuration","Input","Output","Notification Server","Settings" })]
	[ShowMessageOnInitialCreate("This component currently works with collections only.")]
	public class ExecuteMicrosoftPatch5Component : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
	
		// The value is a variable name and not a token; Run resolves it through
		// data[SecurityToken].
		private string _securityToken;

	[VariableType(typeof(string),false)]		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
	public VariableOrValueDataType NotificationServerName {
			// A null holder is rebuilt here. "[Global].NotificationServer" is added whenever
			// IsFilledIn reports false.
			get {
				if (notificationServerName == null) {
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if (!(notificationServerName.IsFilledIn())) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}			set {
				notificationServerName= value;
			}
		}

		[VariableType(typeof(bool),false)]		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
	public VariableOrValueDataType UseHTTPS {
			// Supplies "[Global].NSUsesHTTPS" when the holder is not filled in; Run unboxes the
			// resolved value to bool.
			get {
				if (useHttps == null) {
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (!(useHttps.IsFilledIn())) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}			set {
				useHttps= value;
			}
		}
				[PropertyIndex(1)]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken {
		// An empty name turns into "[Global].NSAuthenticationToken", and the default is stored
		// back into the field.
		get {
			if (string.IsNullOrEmpty(_securityToken)) {
				_securityToken = "[Global].NSAuthenticationToken";
			}
			return _securityToken;
		}
		set { 
				_securityToken=value;
				IsValid(true); 
			 }
		}
		[Category("Input")]
		[VariableType(typeof(string))]		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName { 
			get { return _instanceName; } 
			set { _instanceName = value;
				IsValid(true); 
			} 
		}
		[DisplayName("Assigned Collections")]
		[VariableType(typeof(Guid),true,false)]		[Category("Input")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
		public ArrayBuilderDataType AssignedResources { 
			get { return _AssignedResources; } 
			set { _AssignedResources = value;
				IsValid(true); 
			} 
		}
		[Category("output")]		public bool MethodCanReturnNull {
			 get { return _canReturnNull; }
		 set{  _canReturnNull = value;}
		}
		[VariableType(typeof(Guid),false,true)]		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get { return _resultName; }
			set { 
				_resultName = value;
				IsValid(true); 
			}
		}
				protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			
			return reasons.GetInvalidReasons();
			
			
		}
					
				// The stream keys written here are the contract with ReadFromStream. Renaming one
				// without the other loses that value when the component is loaded.
				public override void WriteToStream(ObjectWriteStream stream) {
		  base.WriteToStream(stream);
				stream.AddValue("_securityToken",_securityToken);
		stream.AddValue("notificationServerName",notificationServerName );
		stream.AddValue("_NSuseHTTPS",useHttps );
		stream.AddValue("_canReturnNull",_canReturnNull);
		stream.AddValue("_resultName",_resultName);
		stream.AddValue("_instanceName",_instanceName);
		stream.AddValue("_AssignedResources",_AssignedResources);
		}
		
		public override void ReadFromStream(ObjectReadStream stream) {
		  base.ReadFromStream(stream);
		// The empty catch keeps loading going if the token name cannot be read.
		try {
				_securityToken =stream.GetString("_securityToken");
				}
			catch {}
		// The HTTPS setting is read only when its key exists, so a stream without it keeps the
		// previous holder.
		if(stream.ContainsValue("_NSuseHTTPS")) {
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
		_canReturnNull = (bool)stream.GetBoolean("_canReturnNull");
		_resultName = (string)stream.GetString("_resultName");
		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps= new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// The default result name is unique to this class. Run gathers the inputs from IData and
		// calls ExecuteMicrosoftPatch5 on a fresh service instance.
		private string _resultName = "ExecuteMicrosoftPatch5_Result";public override void Run(IData data) {
			try {
				string instanceName_m_str = (string)instanceName.GetValue(data);
				Guid[] AssignedResources_m_str = (Guid[])AssignedResources.GetValue(data);
				string notificationServerName_m_str = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS_m_str = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken SecurityToken_m_str = (ProxySecurityToken)data[SecurityToken];
				ElroLia.TasksService tasksService_m_str = new ElroLia.TasksService();
				string resultVariableName_m_str = ResultVariableName;
				// The reply is stored first and checked afterwards, so a null reply remains in
				// data even when an exception follows.
				data[resultVariableName_m_str] = tasksService_m_str.ExecuteMicrosoftPatch5(instanceName_m_str,AssignedResources_m_str,notificationServerName_m_str,SecurityToken_m_str,UseHTTPS_m_str);
				if (data[resultVariableName_m_str] == null && MethodCanReturnNull) {
					return;
				}
				// A null reply with MethodCanReturnNull false becomes an exception, logged as an
				// error when IsErrorEnabled is true.
				if (data[resultVariableName_m_str] == null && !MethodCanReturnNull) {
					Exception resultExp_m_str = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, resultExp_m_str);
					throw resultExp_m_str;
				}
			}
			catch (Exception exp_m_str) {
				// The catch logs the message at debug level and rethrows with the original stack
				// trace intact.
				Exception exception_m_str = exp_m_str;
				LogDebug(data, exception_m_str.Message);
				throw;
			}
		}
		
		// Declares one added variable, named by ResultVariableName and typed as Guid, for the
		// framework's data definitions.
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> returnData_m_str = new List<DataDefinition>();
			returnData_m_str.Add(new DataDefinition(ResultVariableName,typeof(Guid), false));
			
			return returnData_m_str.ToArray();
			}
			
	}	}
