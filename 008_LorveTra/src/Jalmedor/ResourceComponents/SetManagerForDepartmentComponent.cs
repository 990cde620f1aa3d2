/*
 * Exposes LorveTra.ResourceService.SetManagerForDepartment as a workflow step. Run resolves a
 * Department and a User from literal values or variables, along with the server address, the HTTPS
 * flag and the proxy token. It passes them to the service and writes nothing back to the data. The
 * settings are saved and restored under matching stream keys, and GetAddedData declares no output
 * variables.
 */
using System;
using System.Collections.Generic;
using System.Text;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

using Alvovio.Workflow.Core;

using JalteZa.Components.Default.Security;

using LorveTra;

namespace Jalmedor.ResourceComponents
{
    [JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentNameAttribute("SetManagerForDepartment (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v1_0_0_9)]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers",
		"Input",
		"Output"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { 
		"Others"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { 
		"NS Config",
		"Authentication"})]
	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class SetManagerForDepartmentComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Member Variables
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// Holds the department to update, as a literal value or a variable reference resolved in
		// Run.
		private VariableOrValueDataType _department = new VariableOrValueDataType(typeof(LorveTra.Department));
		// Holds the user to set as the department's manager, resolved the same way.
		private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(LorveTra.User));
		#endregion

		#region Properties
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// On read, a null holder is rebuilt and an unfilled one is pointed at
				// "[Global].NotificationServer". The field only carries this default once the
				// getter has run.
				if (notificationServerName == null)
					notificationServerName = new VariableOrValueDataType(typeof(string));
				if (!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.Category("NS Config")]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
					useHttps = new VariableOrValueDataType(typeof(bool));
				// An unfilled HTTPS setting defaults to the global variable in the same way.
				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps;
			}
			set { useHttps = value; }
		}

        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("Authentication")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Null or empty becomes the global token variable name and is kept in the field.
                if (String.IsNullOrEmpty(_securityToken))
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

        [JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.VariableType(typeof(LorveTra.Department))]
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
		[System.ComponentModel.Category("Input")]
		[JalteZa.Core.VariableType(typeof(LorveTra.User))]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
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
		#endregion

		#region Validation
		// The list is returned without any reasons added.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();

			return reasonsList.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		// There is no result variable or null-handling flag, so only the connection settings and
		// the two inputs are written.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_department", _department);
			stream.AddValue("_manager", _manager);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token entry that cannot be read is skipped, and the getter default covers a null
			// or empty field.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch { }
			// A missing HTTPS entry leaves the initializer's holder in place.
			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			// A stored value of another type becomes null via as. The department and manager
			// getters do not rebuild it, unlike the server settings.
			_department = stream.GetValue("_department", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_manager = stream.GetValue("_manager", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
		}

		#endregion

		#region ISinglePath Member

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Each input is resolved against this run's data before the service object is
				// created.
				LorveTra.Department _Department = (LorveTra.Department)department.GetValue(data);
				LorveTra.User _Manager = (LorveTra.User)manager.GetValue(data);
				string notificationServer = this.NotificationServerName.GetValue(data) as string;
				bool notificationServerUseHTTPS = (bool)this.UseHTTPS.GetValue(data);
				// The token is fetched from the data using SecurityToken as the variable name.
				JalteZa.Components.Default.Security.ProxySecurityToken proxyToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

				LorveTra.ResourceService service = new LorveTra.ResourceService();
				// The service call's outcome is not stored; the step's only visible result is the
				// call itself or an exception.
				service.SetManagerForDepartment(_Department, _Manager, notificationServer, proxyToken, notificationServerUseHTTPS);
			}
			catch (Exception ex)
			{
				// Failures are logged at debug level and rethrown with throw;, so the original
				// stack trace is kept.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded Members
		// Returns an empty array because this step adds no variables to the workflow data.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();

			return defs.ToArray();
		}
		#endregion
	}
}
