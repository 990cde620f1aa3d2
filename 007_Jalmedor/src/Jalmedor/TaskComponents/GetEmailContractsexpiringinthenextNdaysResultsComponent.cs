/*
 * Fetches the output for a given instance Guid and resource Guid from the TasksService call
 * GetEmailContractsexpiringinthenextNdaysResults. It stores the
 * EmailContractsexpiringinthenextNdaysOutput it returns in a workflow variable. The Notification
 * Server address, HTTPS flag and security token are resolved the same way as in
 * ExecuteEmailContractsexpiringinthenextNdaysComponent, with the same global fallbacks.
 * WriteToStream and ReadFromStream must keep their keys in step, and GetAddedData declares the
 * result variable under the name Run writes.
 */
using System;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa;
using JalteZa.Core.Data;
using JalteZa.Core.Activities;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;


namespace Jalmedor.TaskComponents
{
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", "headers", "Input", "Output")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [JalteZa.Core.ComponentName("GetEmailContractsexpiringinthenextNdaysResultsComponent (SMP 7)")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.ComponentCategory("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetEmailContractsexpiringinthenextNdaysResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, ISinglePathDataAdded
    {


		#region Member
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		// Both Guid inputs start as non-null values and carry no not-empty rule attribute, unlike
		// the string inputs of the execute component.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(string), false)]
		[System.ComponentModel.Category("NS Config")]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field, which the setter allows, is rebuilt here before use.
				if (this.notificationServerName == null)
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An empty value gets the global server variable appended to the field, so the
				// default persists once this getter has run.
				if (this.notificationServerName.IsFilledIn() == false)
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set { this.notificationServerName = value; }
		}
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (this.useHttps == null)
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if (this.useHttps.IsFilledIn() == false)
				{
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set { this.useHttps = value; }
		}

		// Stores a variable name. Run resolves it through the IData indexer to obtain the
		// ProxySecurityToken.
		private string _securityToken;

		[System.ComponentModel.Category("Authentication")]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// A null or empty name falls back to the global token variable and is kept in the
				// field.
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

		[VariableType(typeof(Guid))]
		[System.ComponentModel.Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(Guid))]
		[System.ComponentModel.Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}

		// Defaults to false, so a null result makes Run throw unless this is switched on.
		private bool _canReturnNull = false;
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		// Used as the data key in Run and as the declared name in GetAddedData. Both must see the
		// same value.
		private string _resultName = "GetEmailContractsexpiringinthenextNdaysResults_Result";
		[VariableType(typeof(LorveTra.EmailContractsexpiringinthenextNdaysOutput), false, true)]
		[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Category("Output")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		#endregion
		

		#region Override
		// Returns a freshly created list without adding any reasons to it.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reason = new InvalidReasonsList();
			return reason.GetInvalidReasons();
		}

		#region Serialize
		// The keys written here are the exact keys ReadFromStream reads back. "_NSuseHTTPS"
		// differs from the field name.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}
		
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is ignored. The getter then substitutes the global token name if
			// the field is still null or empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Only this value is guarded by a presence check. When the key is missing, the field
			// keeps its constructed value.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
			
		}
		#endregion
		// Resolves both Guids and the server settings, calls the service once, and writes its
		// result into data. It then applies the MethodCanReturnNull rule.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Unboxing to Guid throws if the input resolves to null or to any non-Guid value.
				// The catch below logs the message and rethrows.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				// `as` yields null rather than throwing when the address does not resolve to a
				// string.
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
				// A new service instance is created for each run.
				LorveTra.TasksService service = new LorveTra.TasksService();
				var resultName = this.ResultVariableName;
				// The result lands in data before it is checked, so a rejected null still leaves
				// the variable set to null.
				data[resultName] = service.GetEmailContractsexpiringinthenextNdaysResults(instanceGuid, resourceGuid, notificationServerName, securityToken, useHttps);
				if (data[resultName] == null && this.MethodCanReturnNull == true)
				{
					return;
				}
				if (data[resultName] == null && this.MethodCanReturnNull == false)
				{
					Exception error = new Exception("Null return is not allowed");
					// The error is logged here only if error logging is enabled, and the catch
					// logs its message again at debug level.
					if (this.IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch (Exception error)
			{
				LogDebug(data, error.Message);
				// `throw;` keeps the original stack trace.
				throw;
			}
		}
		#endregion
		#region ISinglePathDataAdded Members

        // Declares the single result variable as EmailContractsexpiringinthenextNdaysOutput,
        // matching the VariableType attribute on ResultVariableName.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
        	List<JalteZa.Core.Data.DataDefinition> definitions = new List<JalteZa.Core.Data.DataDefinition>();
        	definitions.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.EmailContractsexpiringinthenextNdaysOutput), false));
            return definitions.ToArray();
        }

		#endregion
		


		
    }
}
