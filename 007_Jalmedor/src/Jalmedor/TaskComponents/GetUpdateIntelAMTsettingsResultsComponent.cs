/*
 * Wraps the GetUpdateIntelAMTsettingsResults call on LorveTra.TasksService as a workflow step. Run
 * resolves a run Guid and a resource Guid, along with the server address, HTTPS flag and security
 * token, against the run-time data. It calls the service and stores the reply under
 * ResultVariableName. GetAddedData declares that variable with the type
 * LorveTra.UpdateIntelAMTsettingsOutput, and the connection properties default to global
 * variables. WriteToStream and ReadFromStream persist the configuration under keys that must stay
 * identical between the two methods.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Jalmedor.TaskComponents
{
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
	[JalteZa.Core.ComponentCategory("Alvovio.SMP 7.Tasks")]
	[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[JalteZa.Core.ComponentName("GetUpdateIntelAMTsettingsResultsComponent (SMP 7)")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor_0_GA)]
	public class GetUpdateIntelAMTsettingsResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid
	{
		// Stores the name of the data variable holding the token, not the token object; Run reads
		// the token from the data by this name.
		private string _securityToken;
		[System.ComponentModel.Category("NS Config")]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[JalteZa.Core.VariableType(typeof(string), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Recreates a missing instance and, when it is not filled in, adds the global
			// notification-server variable, so the returned value is never null or empty. Because
			// the change is made to the field, a later WriteToStream saves it.
			get
			{
				bool flag = !(this.notificationServerName == null);
				if (!flag)
				{
					this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
				}
				flag = this.notificationServerName.IsFilledIn();
				if (!flag)
				{
					this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set
			{
				this.notificationServerName = value;
			}
		}
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[System.ComponentModel.Category("NS Config")]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(2)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Same defaulting as the server address, using the global HTTPS variable; Run unboxes
			// the result to bool, so a null resolution throws.
			get
			{
				bool flag = !(this.useHttps == null);
				if (!flag)
				{
					this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				}
				flag = this.useHttps.IsFilledIn();
				if (!flag)
				{
					this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set
			{
				this.useHttps = value;
			}
		}
		[System.ComponentModel.Category("Authentication")]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			// An unset or empty name becomes the global authentication-token variable name and is
			// kept, so Run always has a key for the data lookup.
			get
			{
				if (string.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				this.IsValid(true);
			}
		}
		// Run unboxes the resolved value to Guid, so an unset or non-Guid value makes the cast
		// throw.
		[JalteZa.Core.VariableType(typeof(Guid))]
		[System.ComponentModel.Category("Input")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get
			{
				return this._instanceGuid;
			}
			set
			{
				this._instanceGuid = value;
				this.IsValid(true);
			}
		}
		[JalteZa.Core.VariableType(typeof(Guid))]
		[System.ComponentModel.Category("Input")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
		{
			get
			{
				return this._resourceGuid;
			}
			set
			{
				this._resourceGuid = value;
				this.IsValid(true);
			}
		}
		// When true, a null reply is stored and accepted; when false, Run throws after storing it.
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
			}
		}
		[System.ComponentModel.Category("Output")]
		[JalteZa.Core.VariableType(typeof(LorveTra.UpdateIntelAMTsettingsOutput), false, true)]
		[JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return this._resultName;
			}
			set
			{
				this._resultName = value;
				this.IsValid(true);
			}
		}
		// Adds no reasons of its own and returns whatever the empty list yields.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasonsList = new JalteZa.Framework.InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The persisted key "_NSuseHTTPS" is not the field name, and ReadFromStream must use
			// this same key.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failure reading the token name is swallowed, so the field keeps its prior value
			// and the getter supplies the global default when it is empty.
			try
			{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Loaded only if the key is present; otherwise the initializer value stays and the
			// getter adds the global HTTPS variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			// Read without a presence check, unlike the token and HTTPS values above.
			this._instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// Both Guid unboxings throw if the value resolves to null or another type, whereas
				// "as string" for the server address gives null instead.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService svcGetUpdateIntelAMTsettingsResults = new LorveTra.TasksService();
				string outputVariableName = this.ResultVariableName;
				// The reply is written into the data first, so the variable holds it even if the
				// null check below throws.
				data[outputVariableName] = (object)svcGetUpdateIntelAMTsettingsResults.GetUpdateIntelAMTsettingsResults(instanceGuid, resourceGuid, notificationServerName, securityToken, UseHTTPS);
				// Trace: a null reply with MethodCanReturnNull true fails this test, and the empty
				// branch accepts it. A null reply with MethodCanReturnNull false passes here but
				// fails the inner test and throws. A non-null reply passes both.
				bool flag = data[outputVariableName] != null || !this.MethodCanReturnNull;
				if (!flag)
				{
				}
				else
				{
					flag = (data[outputVariableName] != null || this.MethodCanReturnNull);
					if (!flag)
					{
						Exception ex = new Exception("Null return is not allowed");
						// Error logging happens only when it is enabled, and the throw follows
						// regardless.
						flag = !base.IsErrorEnabled;
						if (!flag)
							base.LogError(data, ex);
						throw ex;
					}
				}
			}
			catch (Exception ex)
			{
				// Logs the message at debug level and rethrows the same exception with its stack
				// intact, so a null-return failure may be logged twice.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> resultsList = new List<JalteZa.Core.Data.DataDefinition>();
			// The declared type matches the VariableType on ResultVariableName, so later steps see
			// the reply as LorveTra.UpdateIntelAMTsettingsOutput.
			resultsList.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateIntelAMTsettingsOutput), false));
			return resultsList.ToArray();
		}
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
		// The Guid inputs start as empty typed holders, so the properties return non-null objects
		// until a stream read replaces them.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// Default name for the output variable, replaced by the stored name on ReadFromStream.
		private string _resultName = "GetUpdateIntelAMTsettingsResults_Result";
	}
}
