/*
 * Wraps one TasksService call, ExecuteNo, as a workflow component that a designer configures
 * through property pages and the engine runs against an IData store. Run resolves the run name,
 * collection GUIDs, server address, HTTPS flag and token variable from that store, calls the
 * service, and writes the result under ResultVariableName. GetAddedData declares that same name as
 * a Guid variable. WriteToStream and ReadFromStream persist every configured field under matching
 * keys, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using ElroLia;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;

namespace Brareza.TaskComponents {
[Serializable]
[JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
[JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP.Tasks")]
[JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Alvovio_Management_Platform_7_0)]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
[JalteZa.Core.ShowMessageOnInitialCreate(@"This component currently works with collections only.")]
public class ExecuteNoComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {

	/// <summary>
	/// Holds the name of a data variable, not a token; Run looks this name up in IData and casts
	/// what it finds to ProxySecurityToken.
	/// </summary>
	private string _securityToken;

	#region Properties

	VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
	[JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
	[Category("NS Config")]
	[JalteZa.Core.PropertySheets.PropertyIndex(1)]
	[DisplayName("Notification Server Address")]
	public VariableOrValueDataType NotificationServerName {
		// Reading this property can change it: a null field is replaced, and an unfilled one gets
		// the [Global].NotificationServer variable added, so an unconfigured component falls back
		// to that global variable.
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
	[JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
	[Category("NS Config")]
	[JalteZa.Core.PropertySheets.PropertyIndex(2)]
	[DisplayName("Use HTTPS")]
	public VariableOrValueDataType UseHTTPS {
		// Same fallback as the server address, using [Global].NSUsesHTTPS; Run unboxes the
		// resolved value with (bool), so the variable must hold a bool.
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

	[JalteZa.Core.VariableTypeAttribute(typeof(ProxySecurityToken))]
	[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
	[Category("Authentication")]
	[JalteZa.Core.PropertySheets.PropertyIndex(1)]
	public string SecurityToken {
		// Null or empty reads back as [Global].NSAuthenticationToken, and that default is also
		// stored in the field; WriteToStream writes the field directly, so it stores null unless
		// this getter has run.
		get {
			if (String.IsNullOrEmpty(_securityToken)) {
				_securityToken = "[Global].NSAuthenticationToken";
			}
			return _securityToken;
		}
		set {
			_securityToken = value;
			// The token, input and output setters call IsValid(true) after storing the value; the
			// two NS Config setters and MethodCanReturnNull do not.
			IsValid(true);
		}
	}

	
	
	
	VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));
	[Category("Input")]
	[JalteZa.Core.VariableType(typeof(String))]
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
	[JalteZa.Core.VariableType(typeof(Guid), true, false)]
	[DisplayName("Assigned Collections")]
	[JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
	public ArrayBuilderDataType AssignedResources{
		get{ 
			return _AssignedResources;
		}
		set{
			_AssignedResources = value;
			IsValid(true);
		}
	}

	/// <summary>
	/// When false, a null service result makes Run throw; when true, Run returns normally and
	/// leaves null in the result variable.
	/// </summary>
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
	
	
	private string _resultName = "ExecuteNo_Result";
	[Category("Output")]
	[JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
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
	/// Builds an empty InvalidReasonsList and returns its reasons, so this override adds no checks
	/// of its own.
	/// </summary>
	protected override InvalidReason[] RunValidation() {
		JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
		return invalidReasonsList.GetInvalidReasons();
	}
	#endregion
	#region IStorable Members

	/// <summary>
	/// Base state is written first, then each field under a fixed key that ReadFromStream must read
	/// back unchanged; useHttps goes under _NSuseHTTPS, not its field name.
	/// </summary>
	public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
		base.WriteToStream(stream);
		stream.AddValue("_securityToken", _securityToken);
		stream.AddValue("notificationServerName", notificationServerName);
		stream.AddValue("_NSuseHTTPS", useHttps);
		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_resultName", _resultName);
		stream.AddValue("_instanceName", _instanceName);
		stream.AddValue("_AssignedResources", _AssignedResources);
	}

	public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
		base.ReadFromStream(stream);
		// A failure while reading the token is swallowed and leaves the field as it was; if that
		// is null, the getter supplies the global default.
		try {
			_securityToken = stream.GetString("_securityToken");
		}
		catch { }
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
			// The (string) and (Guid[]) casts let null through but throw on any other type, the
			// address uses as so a non-string becomes null, and (bool) throws on null or a
			// non-bool.
			System.String arg_instanceName_cast = ((string)(this.instanceName.GetValue(data)));
			System.Guid[] arg_AssignedResources_cast = ((Guid[])(this.AssignedResources.GetValue(data)));
			System.String arg_NotificationServerName_typed = this.NotificationServerName.GetValue(data) as System.String;
			System.Boolean arg_UseHTTPS_cast = ((bool)(this.UseHTTPS.GetValue(data)));
			JalteZa.Components.Default.Security.ProxySecurityToken arg__securityToken_typed = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
			TasksService serviceClass = new TasksService();
			System.String returnValueHolder = ResultVariableName;
			// The result is stored before the null check, so a disallowed null is still written
			// into data before the exception is thrown.
			data[returnValueHolder] = serviceClass.ExecuteNo(arg_instanceName_cast, arg_AssignedResources_cast, arg_NotificationServerName_typed, arg__securityToken_typed, arg_UseHTTPS_cast);
			if (data[returnValueHolder] == null && MethodCanReturnNull) {
				return;
			}
			if (data[returnValueHolder] == null && !MethodCanReturnNull) {
				Exception exception = new Exception("Null return is not allowed");
				if (IsErrorEnabled) {
					LogError(data, exception);
				}
				throw exception;
			}
		}
		catch (Exception e) {
			// The message is logged at debug level, then throw; rethrows the original exception
			// with its stack; a disallowed null is thus logged twice, once as an error if enabled
			// and once here.
			LogDebug(data, e.Message);
			throw;
		}
	}
	#endregion

	#region ISinglePathDataAdded Members
	/// <summary>
	/// Declares one added variable of type Guid under the current ResultVariableName, so renaming
	/// the output renames the declared variable.
	/// </summary>
	public DataDefinition[] GetAddedData() {
		List<DataDefinition> dataToAdd = new List<DataDefinition>();
		dataToAdd.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
		return dataToAdd.ToArray();
	}

	#endregion
}
}
