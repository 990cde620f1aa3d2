/*
 * Runs as a workflow step that resolves a department and a cost center, plus the
 * notification-server address, an HTTPS flag and a security token from the workflow data, and
 * passes them all to ResourceService.SetCostCenterForDepartment. Nothing is written back to the
 * data, so GetAddedData declares no variables. The property getters supply global-variable
 * defaults for the server settings and the token name. WriteToStream and ReadFromStream persist
 * the same fields under matching keys, so a key added to one needs the other.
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
	[PropertyPageJoin("Notification Server",
		new string[]{"NS Config", "Authentication"}		)]
	[JalteZa.Core.ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration",
		new string[]{"headers", "Input", "Output"}		)]
	[PropertyPageJoin("Advanced",
		new string[]{"Others"}		)]
	public class SetCostCenterForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
	{
		// Stores a variable name rather than a token; Run indexes the workflow data with it and
		// casts the entry to ProxySecurityToken.
		private string _securityToken;
		[PropertyIndex(1)]
		[Category("NS Config")]
		[VariableType(typeof (string), false)]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
// Builds the value if null and, when it is not filled in, adds [Global].NotificationServer, so a
// stream that held no address still yields one in Run.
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
		[VariableType(typeof (bool), false)]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
// Falls back to [Global].NSUsesHTTPS the same way; Run unboxes the value to bool, so a null
// resolved value throws there.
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
		[Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		[VariableType(typeof (ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name becomes [Global].NSAuthenticationToken and is kept in the
				// field, so WriteToStream saves it once the getter has run.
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
		[Category("Input")]
		[VariableType(typeof(Department))]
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
		[VariableType(typeof(CostCenter))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType costCenter
		{
			get
			{
				return _costCenter;
			}
			set
			{
				_costCenter = value;
				IsValid(true);
			}
		}

		private VariableOrValueDataType _costCenter= new VariableOrValueDataType(typeof (CostCenter));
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
			// The key _NSuseHTTPS differs from the field name and must match the one
			// ReadFromStream checks.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_department", _department);
			stream.AddValue("_costCenter", _costCenter);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Errors while reading the token are ignored and the field keeps its prior value; the
			// getter covers an empty one with the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Streams without this key keep the field initializer, which the getter then fills
			// with the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS") ;
			}

			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_department = (VariableOrValueDataType) stream.GetValue("_department", typeof(VariableOrValueDataType));
			_costCenter = (VariableOrValueDataType) stream.GetValue("_costCenter", typeof(VariableOrValueDataType));
		}

		public override  void Run(IData data)
		{
			try
			{
				var _department = (Department)this.department.GetValue(data);
				var _costCenter = (CostCenter)this.costCenter.GetValue(data);
				var _NotificationServerName = NotificationServerName.GetValue(data) as string;
				var _UseHTTPS = (bool)    UseHTTPS.GetValue(data);
	// The token variable is looked up by name; an entry of another type makes this cast throw.
	var _SecurityToken = (ProxySecurityToken)data[this.SecurityToken];
			
				ResourceService _instance = new ResourceService();
	            // Nothing from this call is stored in the data; a failure shows only as an
	            // exception, which the catch below logs by message at debug level and rethrows
	            // unchanged.
	            _instance.SetCostCenterForDepartment  ( _department, _costCenter,  _NotificationServerName,  _SecurityToken,  _UseHTTPS);
			}
			catch (Exception exception)
			{
				LogDebug(data, exception.Message);
				throw;
			}
		}
	// Returns an empty array because Run adds no variables to the workflow data.
	public DataDefinition[] GetAddedData()
	{
		var list= new List<DataDefinition>();
		return list.ToArray();
	}

}
}
