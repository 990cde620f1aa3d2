/*
 * Builds and runs a workflow step that fetches StopIntelSetupandConfigurationServerservice results
 * from the Notification Server tasks service for one instance Guid and one resource Guid. Settings
 * hold literals or variable names and are saved and restored under fixed keys by WriteToStream and
 * ReadFromStream. Run resolves the two Guids, the server address and the HTTPS flag from the
 * current IData, and looks up the security token by name in that data. It then calls TasksService
 * and writes the result into data under ResultVariableName. GetAddedData declares that entry with
 * the StopIntelSetupandConfigurationServerserviceOutput type for later steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using System.ComponentModel;
using System.Drawing.Design;

using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;

using JalteZa.Framework;

using Alvovio.Workflow.Core;

using JalteZa.Components.Default.Security;
using Jalmedor;

using LorveTra;

namespace Jalmedor.TaskComponents
{
	#region Component Declaration

	/// <summary>
	/// Same page layout as the execute components: "NS Config" and "Authentication" are shown
	/// together, and "Input" and "Output" are joined into "Configuration".
	/// </summary>
	[ComponentName("GetStopIntelSetupandConfigurationServerserviceResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced",new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config","Authentication"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]	
	public class GetStopIntelSetupandConfigurationServerserviceResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

	#region NS Config
		// Literal address or variable. When unfilled, the getter adds [Global].NotificationServer
		// to the field, which persists it from then on.
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]		
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Replaces a null holder so the getter never returns null.
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}	
		}
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		// HTTPS choice for the call. It defaults to the [Global].NSUsesHTTPS variable in the same
		// way.
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]		
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		// Saved under _NSuseHTTPS rather than its field name.
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
	#endregion

	#region Authentication

		// Name of the data entry holding the ProxySecurityToken that Run passes to the service.
		private string _securityToken;
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				//allow the user to not specify a security token and check [Global]
				if(String.IsNullOrEmpty(_securityToken))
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
		#endregion

		#region Input
		
		// Guid of the instance whose results are fetched. The
		// ExecuteStopIntelSetupandConfigurationServerserviceComponent declares its result as a
		// Guid, so that variable can be bound here. No not-empty rule is attached.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid))]
		[Category("Input")]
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
		
		// Guid of the resource to read results for. Like instanceGuid it carries no not-empty
		// rule, and Run unboxes it directly.
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		[VariableType(typeof(Guid))]
		[Category("Input")]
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
		
		#endregion

		#region Output
		
		// When false, a null result from the service makes Run throw.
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
		
		// Data entry that receives the service output. GetAddedData declares it with the output
		// type named in the VariableType attribute.
		private string _resultName = "GetStopIntelSetupandConfigurationServerserviceResults_Result";
		[VariableType(typeof(StopIntelSetupandConfigurationServerserviceOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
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

		#endregion

	#region Component Overrides
		
		// Adds no reasons of its own, so the returned set is empty.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// serialize custom information from the task to stream.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			//serialize our supertypes down...
			base.WriteToStream(stream);
			
			//securitytoken
			stream.AddValue("_securityToken", _securityToken);

			//NS server name
			stream.AddValue("notificationServerName", notificationServerName);
			//NS using HTTPS
			stream.AddValue("_NSuseHTTPS", useHttps);

			// These keys must be read back under the same strings in ReadFromStream.
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);


			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// load our information from the given stream and repopulate this control
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			//deserialize the supertype...
			base.ReadFromStream(stream);

			//securitytoken
			try
			{
				// Read failures are ignored. The field then keeps its value, and an empty one
				// falls back to the global token name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			//check if NS use HTTPS exists before reading it.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// Without this key the field keeps its initial empty holder, which the getter
				// fills with the global default.
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		
			//NS server name
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));			
			
			//canreturnnull
			this._canReturnNull = stream.GetBoolean("_canReturnNull");

			//resultname
			this._resultName = stream.GetString("_resultName");

			// Both Guid inputs are read without a ContainsValue check, so each stream is expected
			// to contain them.
			this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}
		#endregion

		#region Component Operations
			
		/// <summary>
		/// Gets the task results through the Notification Server tasks service.
		/// </summary>
		/// <param name="data">Contains information whereby data is passed between components</param>
		public override void Run(IData data)
		{
			// Any exception is logged at debug level and rethrown with throw; so the original
			// stack trace is kept.
			try
			{
								
				// Unboxing to Guid throws if an input resolves to null, which can happen because
				// neither input has a not-empty rule.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
								
				string NotificationServerName= this.NotificationServerName.GetValue(data) as string;
				bool UseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);

				// Uses SecurityToken as the key into data. It must name a ProxySecurityToken.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

				// A new TasksService instance is made per run.
				TasksService svc = new TasksService();

				String resultName = ResultVariableName;
				// Written into data before the null check, so a rejected null is still stored
				// under the result name.
				data[resultName] = svc.GetStopIntelSetupandConfigurationServerserviceResults(instanceGuid,resourceGuid,NotificationServerName,securityToken,UseHTTPS);
				
				// Only a null result with MethodCanReturnNull false falls through to the throwing
				// branch.
				if(MethodCanReturnNull || data[resultName] != null)
				{
					//null can be handled as we are meant to allow it to exist.
				}
				else
				{
					//we can't have the data be null so throw an exception.
					Exception nre = new Exception("Null return is not allowed");
					// Error logging happens only when enabled. The outer catch then adds a debug
					// entry and rethrows.
					if (base.IsErrorEnabled) { base.LogError(data, nre); }
					throw nre;
				}
				
			}
			catch(Exception ex)
			{
				base.LogDebug(data, ex.Message);
				throw;
			}
		}
		#endregion

		#region ISinglePathDataAdded impliment
		
		// Declares one non-array entry of type StopIntelSetupandConfigurationServerserviceOutput,
		// named after ResultVariableName.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> newTypes = new List<DataDefinition>();

			newTypes.Add(new DataDefinition(this.ResultVariableName, typeof(StopIntelSetupandConfigurationServerserviceOutput), false));
			return newTypes.ToArray();
		}

		#endregion
	}

	#endregion
}
