/*
 * Runs as a workflow step that resolves a department and a manager user, plus the
 * notification-server address, an HTTPS flag and a security token from the workflow data, and
 * hands them to ResourceService.SetManagerForDepartment. Run stores nothing back, so GetAddedData
 * declares no variables. Getters supply global-variable defaults for the server settings and the
 * token name. WriteToStream and ReadFromStream keep the same keys in step, and a field added to
 * one must be added to the other.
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
	public class SetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		// Names the workflow variable that holds the token; Run reads data[SecurityToken] and
		// casts it to ProxySecurityToken.
		private string _securityToken;
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof (string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
// Lazily creates the value and, if it is not filled in, adds [Global].NotificationServer, so an
// empty or null stored value still resolves to an address.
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
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof (bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
// Falls back to [Global].NSUsesHTTPS; because Run unboxes the result to bool, a null resolved
// value throws before the service is called.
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
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[VariableType(typeof (ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Replaces a null or empty name with [Global].NSAuthenticationToken and keeps it,
				// so a later WriteToStream saves the default.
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

		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(Department))]
		[Category("Input")]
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
		[Category("Input")]
		[VariableType(typeof(User))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType manager
		{
			get
			{
				return _manager;
			}
			set
			{
				_manager = value;
				IsValid(true);
			}
		}

		private VariableOrValueDataType _manager= new VariableOrValueDataType(typeof (User));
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
			// Written under _NSuseHTTPS rather than the field name; ReadFromStream must use the
			// same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_department", _department);
			stream.AddValue("_manager", _manager);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// A failing read of the token is ignored, leaving the field unchanged; the getter
			// substitutes the global default when it is empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Only read when the key exists; otherwise the field initializer stays and the getter
			// adds the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS") ;
			}

			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_department = (VariableOrValueDataType) stream.GetValue("_department", typeof(VariableOrValueDataType));
			_manager = (VariableOrValueDataType) stream.GetValue("_manager", typeof(VariableOrValueDataType));
		}

		public override  void Run(IData data)
		{
			try
			{
				var _department = (Department)this.department.GetValue(data);
				var _manager = (User)this.manager.GetValue(data);
				var _NotificationServerName = NotificationServerName.GetValue(data) as string;
				var _UseHTTPS = (bool)    UseHTTPS.GetValue(data);
	// An entry of another type under the token variable's name makes this cast throw.
	var _SecurityToken = (ProxySecurityToken)data[this.SecurityToken];
			
				ResourceService _instance = new ResourceService();
	            // The call's outcome is not written to the data; any exception is logged by
	            // message at debug level and rethrown by the catch with its stack trace kept.
	            _instance.SetManagerForDepartment  ( _department, _manager,  _NotificationServerName,  _SecurityToken,  _UseHTTPS);
			}
			catch (Exception exception)
			{
				LogDebug(data, exception.Message);
				throw;
			}
		}
	// Returns an empty array since Run adds no variables to the workflow data.
	public DataDefinition[] GetAddedData()
	{
		var list= new List<DataDefinition>();
		return list.ToArray();
	}

}
}
