/*
 * Builds and runs a workflow step that has the Notification Server tasks service execute
 * StopIntelSetupandConfigurationServerservice for a run name and a list of filter/target Guids.
 * Properties store literals or variable names and are saved and restored under fixed keys by
 * WriteToStream and ReadFromStream. Run resolves them against the current IData and picks the
 * security token out of that data. It then calls TasksService and writes the returned value into
 * data under ResultVariableName. GetAddedData advertises that entry as a Guid to downstream steps.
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
	/// The join attributes place "NS Config" with "Authentication" on a "Notification Server" page,
	/// and "Input" with "Output" on a "Configuration" page.
	/// </summary>
	[ComponentName("ExecuteStopIntelSetupandConfigurationServerserviceComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced",new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config","Authentication"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteStopIntelSetupandConfigurationServerserviceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

	#region NS Config

		// The server address can be typed in or taken from a variable. With neither given, the
		// getter inserts [Global].NotificationServer and keeps it in the field.
		[Category("NS Config")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]		
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Guards against a null holder coming from the setter or from ReadFromStream.
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// Because the default is added to the field, it is persisted by WriteToStream once
				// this getter has been read.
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
		// Stored in the stream as notificationServerName.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		// Decides whether the service call uses HTTPS. An unset value becomes the
		// [Global].NSUsesHTTPS variable.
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
		// Stored in the stream as _NSuseHTTPS.
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
	#endregion

	#region Authentication

		// Holds a variable name, not a token. Run uses it as the key into data.
		private string _securityToken;
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			// Null or empty becomes [Global].NSAuthenticationToken. The getter saves it back, so
			// later writes persist that name.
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
		// Run name for the service call. The rule attribute carries the message for a run name
		// left empty.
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
		// The filter/target Guids. Run expects them to resolve to Guid[], and the rule attribute
		// carries the message for an empty builder.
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
		
		// False means a null service result is raised as an error in Run.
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
		
		// Name under which Run stores the service result. GetAddedData declares this name as a
		// Guid.
		private string _resultName = "ExecuteStopIntelSetupandConfigurationServerservice_Result";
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
		
		// Contributes no reasons, so an empty set comes back.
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

			// The key strings must stay identical to those in ReadFromStream, or saved values are
			// not found again.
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
				// Any failure reading the token name is ignored. An empty field later falls back
				// to the global name via the getter.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			//check if NS use HTTPS exists before reading it.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				// When the key is absent, the initial empty holder stays, and the getter later
				// supplies [Global].NSUsesHTTPS.
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
		
			//NS server name
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));			
			
			//canreturnnull
			this._canReturnNull = stream.GetBoolean("_canReturnNull");

			//resultname
			this._resultName = stream.GetString("_resultName");

			// No ContainsValue check guards these reads, so each stream is expected to contain
			// both keys.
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
			// All exceptions, the null-result one included, go through the catch below to be
			// logged at debug level and rethrown unchanged.
			try
			{
								
				// The casts follow the VariableType attributes: string, Guid[] and bool. A null
				// flag makes the Boolean unboxing throw.
				String instanceName = (String)this.instanceName.GetValue(data);
				Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
				string NotificationServerName= this.NotificationServerName.GetValue(data) as string;
				bool UseHTTPS = (Boolean)this.UseHTTPS.GetValue(data);

				// The token is looked up in data by the name stored in SecurityToken, and it must be a
				// ProxySecurityToken.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

				// A fresh TasksService is built on each call to Run.
				TasksService svc = new TasksService();

				String resultName = ResultVariableName;
				// Stored before the null check, so data holds the result even when it is rejected.
				// Example: with defaults, the entry is
				// ExecuteStopIntelSetupandConfigurationServerservice_Result.
				data[resultName] = svc.ExecuteStopIntelSetupandConfigurationServerservice(instanceName,AssignedResources,NotificationServerName,securityToken,UseHTTPS);
				
				// The else branch runs only for a null result while MethodCanReturnNull is false.
				if(MethodCanReturnNull || data[resultName] != null)
				{
					//null can be handled as we are meant to allow it to exist.
				}
				else
				{
					//we can't have the data be null so throw an exception.
					Exception nre = new Exception("Null return is not allowed");
					// The error is logged only if error logging is on. The outer catch adds a
					// debug entry before rethrowing.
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
		
		// Returns one non-array Guid definition named after ResultVariableName, matching what Run
		// stores.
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
