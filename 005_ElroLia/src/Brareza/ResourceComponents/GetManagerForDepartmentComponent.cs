/*
 * Runs as a workflow step that reads a department, the notification-server address, an HTTPS flag
 * and a security token from the workflow data, and passes them to
 * ResourceService.GetManagerForDepartment. The result is stored under ResultVariableName. Property
 * getters fill in global-variable defaults, so Run and the designer see the same fallbacks.
 * WriteToStream and ReadFromStream use matching keys and must change together. GetAddedData
 * declares the result as a User whose nullability follows MethodCanReturnNull, which Run also
 * enforces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using ElroLia;
namespace Brareza.ResourceComponents
{
	[Serializable]
	[PropertyPageOrder(
new string[] {"Input", "Output", "Notification Server", "Settings"}
	)]
	[ComponentCategory("Brareza.CMDB.Department")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Notification Server",
		new string[]{"NS Config", "Authentication"}		)]
	[PropertyPageJoin("Configuration",
		new string[]{"headers", "Input", "Output"}		)]
	[PropertyPageJoin("Advanced",
		new string[]{"Others"}		)]
	public class GetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		// Holds the name of a workflow variable, not the token itself; Run looks that name up in
		// the data and casts the entry to ProxySecurityToken.
		private string _securityToken;
		[PropertyIndex(1)]
		[VariableType(typeof (string), false)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			// Creates the value lazily and, when nothing is entered, adds a reference to
			// [Global].NotificationServer, so a component loaded with a null or empty value still
			// resolves an address in Run.
			get
			{
if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }
if (!notificationServerName.IsFilledIn()) { notificationServerName.Variables.Add("[Global].NotificationServer"); }

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		private VariableOrValueDataType notificationServerName= new VariableOrValueDataType(typeof (string));
		[VariableType(typeof (bool), false)]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public VariableOrValueDataType UseHTTPS
		{
			// Same defaulting, falling back to [Global].NSUsesHTTPS; Run unboxes the resolved
			// value to bool, so a null there throws before the service call.
			get
			{
if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(bool)); }
if (!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}

		private VariableOrValueDataType useHttps= new VariableOrValueDataType(typeof (bool));
		[VariableType(typeof (ProxySecurityToken))]
		[PropertyIndex(1)]
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[Category("Authentication")]
		public string SecurityToken
		{
			// A null or empty name is replaced by [Global].NSAuthenticationToken and kept in the
			// field, so WriteToStream saves that default once the getter has run.
			get
			{
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				 return _securityToken;
			}
			set
			{
				_securityToken = value;
				IsValid(true);
			}
		}

		[Category("Input")]
		[VariableType(typeof(Department))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType department
		{
			get
			{
				return _department;
			}
			set
			{
				_department = value;
				IsValid(true);
			}
		}

		private VariableOrValueDataType _department= new VariableOrValueDataType(typeof (Department));
		private bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}

		private string _resultName = "GetManagerForDepartment_Result";
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof (User), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}

		protected override InvalidReason[] RunValidation()
		{
			var list = new InvalidReasonsList();

			return list.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The HTTPS setting is written under the key _NSuseHTTPS, not its field name, and
			// ReadFromStream must look for the same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_department", _department);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A failure reading the token is swallowed and the field keeps its prior value; the
			// getter then supplies the global default if it is empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Read only when present, so streams without this key keep the field initializer,
			// which the getter then fills with the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS") ;
			}

			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_department = (VariableOrValueDataType) stream.GetValue("_department", typeof(VariableOrValueDataType));
		}

		public override  void Run(IData data)
		{
			try
			{
				var _department = (Department)this.department.GetValue(data);
				var _NotificationServerName = NotificationServerName.GetValue(data) as string;
				var _UseHTTPS = (bool)    UseHTTPS.GetValue(data);
	// Indexes the data by the configured name; an entry of another type makes this cast throw
	// InvalidCastException.
	var _SecurityToken = (ProxySecurityToken)data[this.SecurityToken];
			
				ResourceService _instance = new ResourceService();
				var resultName=ResultVariableName;
	            data[resultName] = _instance.GetManagerForDepartment  ( _department,  _NotificationServerName,  _SecurityToken,  _UseHTTPS);
				var isMethodReturnNull= data[resultName] == null;
				if (isMethodReturnNull) 
				{ 
					if(MethodCanReturnNull) { return; }
					
					// With error logging on, this exception is logged as an error here and then
					// again at debug level by the catch below.
					var ex= new Exception("Null return is not allowed");
					if(IsErrorEnabled) 
					{
						LogError(data, ex);
					}
					
					throw ex;
				}
	
			}
			catch (Exception exception)
			{
				// Every failure, including the null-result one, is logged by message and rethrown
				// with throw; so the original stack trace is kept.
				LogDebug(data, exception.Message);
				throw;
			}
		}
	// Declares the variable Run adds, ResultVariableName typed as User, using the four-argument
	// DataDefinition when MethodCanReturnNull is true.
	public DataDefinition[] GetAddedData()
	{
		var list= new List<DataDefinition>();
		if(MethodCanReturnNull)
		{
			list.Add(new DataDefinition(ResultVariableName, typeof (User), false, true));
		}
		else
		{
			list.Add(new DataDefinition(ResultVariableName, typeof (User), false));
		}

		return list.ToArray();
	}

}
}
