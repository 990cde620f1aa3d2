/*
 * Sets up and runs one workflow step that asks the Notification Server tasks service to execute
 * ResumeOOBSiteServiceAgent for a run name and a set of filter/target Guids. In the designer each
 * input holds either a literal value or a variable name. WriteToStream and ReadFromStream persist
 * these under fixed string keys. At run time Run resolves every input against the IData it is
 * given and finds the security token by name in that same data. It then calls TasksService and
 * stores the returned value under ResultVariableName. GetAddedData declares that variable as a
 * Guid so later steps can bind to it.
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
	/// The page attributes group the "NS Config" and "Authentication" categories onto a
	/// "Notification Server" page, and "Input" and "Output" onto a "Configuration" page.
	/// </summary>
	[ComponentName("ExecuteResumeOOBSiteServiceAgentComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced",new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config","Authentication"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteResumeOOBSiteServiceAgentComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

	#region NS Config

		// Server address as a literal string or a variable name. When nothing is filled in, the
		// getter adds the [Global].NotificationServer variable, so Run falls back to that global
		// entry.
		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Rebuilds the holder if null was assigned or read from the stream, so callers
				// never get null from this getter.
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// The default goes into the stored field itself. Once the getter has run,
				// WriteToStream persists it just like a user entry.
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
		// Persisted under the key notificationServerName.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		// Chooses HTTPS for the service call. It defaults to the [Global].NSUsesHTTPS variable in
		// the same way as the server address.
		[Category("NS Config")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]		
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
		// Persisted under the key _NSuseHTTPS, not under its field name.
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
	#endregion

	#region Authentication

		// Holds the name of the data entry that carries the ProxySecurityToken, not the token
		// itself.
		private string _securityToken;
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			// A null or empty name is replaced by [Global].NSAuthenticationToken and stored, so
			// Run always has a key to look up.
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

		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		// The rule attribute carries the message for a run name with neither value nor variable
		// given. Run casts the resolved value to string.
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		[Category("Input")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				IsValid(true);
			}
		}
		
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		// Run casts the resolved array to Guid[]. The rule attribute carries the message for an
		// empty builder.
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[VariableType(typeof(Guid), true, false)]
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}
		
		#endregion

		#region Output
		
		// When false, Run treats a null service result as an error.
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
		
		// Name of the data entry that receives the service result. GetAddedData declares this same
		// name with the Guid type.
		private string _resultName = "ExecuteResumeOOBSiteServiceAgent_Result";
		[VariableType(typeof(Guid), false, true)]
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

			// These keys must match, character for character, the ones read back in
			// ReadFromStream.
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);


			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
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
				// A missing or unreadable entry is swallowed and the field keeps its value. If
				// that value is empty, the getter then falls back to the global token name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			//check if NS use HTTPS exists before reading it.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// Streams without this key keep the field's initial empty holder, which the getter
				// then fills with the global default.
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		
			//NS server name
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));			
			
			//canreturnnull
			this._canReturnNull = stream.GetBoolean("_canReturnNull");

			//resultname
			this._resultName = stream.GetString("_resultName");

			// These two are read without a ContainsValue check, so each stream is expected to hold
			// them.
			this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));

		}
		#endregion

		#region Component Operations
			
		/// <summary>
		/// Runs the task through the Notification Server tasks service.
		/// </summary>
		/// <param name="data">Contains information whereby data is passed between components</param>
		public override void Run(IData data)
		{
			// Every exception, including the null-result one thrown below, is logged at debug
			// level and rethrown with throw; so its stack trace is kept.
			try
			{
								
				String instanceName = (String)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				string NotificationServerName= this.NotificationServerName.GetValue(data) as string;
				// Unboxing to Boolean throws if the flag resolves to null.
				bool UseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);

				// The key is SecurityToken, and the value found must be a ProxySecurityToken.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

				// A new TasksService is created for each run.
				TasksService svc = new TasksService();

				String resultName = ResultVariableName;
				// The result is written before the null check, so a rejected null is still stored.
				// Example: with the default name, the value the service returns lands under
				// ExecuteResumeOOBSiteServiceAgent_Result.
				data[resultName] = svc.ExecuteResumeOOBSiteServiceAgent(instanceName,AssignedResources,NotificationServerName,securityToken,UseHTTPS);
				
				// Only a null result with MethodCanReturnNull false reaches the else branch.
				if(MethodCanReturnNull || data[resultName] != null)
				{
					//null can be handled as we are meant to allow it to exist.
				}
				else
				{
					//we can't have the data be null so throw an exception.
					Exception nre = new Exception("Null return is not allowed");
					// Logged as an error when enabled, then caught by the outer handler and logged
					// again at debug level.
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
		
		// Declares a single non-array Guid entry. Renaming ResultVariableName changes the declared
		// name too.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> newTypes = new List<DataDefinition>();

			newTypes.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
			return newTypes.ToArray();
		}

		#endregion
	}

	#endregion
}
