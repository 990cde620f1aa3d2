/*
 * Calls a remote task service to start a send-basic-inventory run for a run name and a set of
 * filter or target GUIDs, then stores the returned value in the workflow data. The property
 * getters supply global-variable defaults for the server address, the HTTPS flag and the security
 * token. WriteToStream and ReadFromStream persist every setting under matching keys. Run resolves
 * each setting against the live data, calls the service and applies the null-result policy.
 * GetAddedData declares the result variable so later steps can bind to it.
 */
using System;
using System.Collections.Generic;
using JalteZa.Core;
using JalteZa.Core.Properties;
using JalteZa.Core.Interfaces;
using JalteZa.Components.Default;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Rules;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System.Text;

using JalteZa.Components.Default.Security;
namespace Jalmedor.TaskComponents
{
	#region ExecuteSendBasicInventoryComponent (SMP 7)

	/// <summary>
	/// The attributes below join the property categories into the designer pages and set their
	/// order; each property's Category attribute decides which page it lands on.
	/// </summary>
	[ComponentName("ExecuteSendBasicInventoryComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	public class ExecuteSendBasicInventoryComponent 
		:AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded 
	{
		
		//attributes
		
		#region notificationServerName notificationServerName Property (VariableOrValueDataType)

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// ReadFromStream can leave this field null through its "as" cast, so the getter
				// rebuilds it and never returns null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// When nothing was entered, the getter falls back to the
				// "[Global].NotificationServer" variable, so an unconfigured component still
				// resolves an address in Run; note that reading the property changes the stored
				// object.
				if (!notificationServerName.IsFilledIn())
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

		#endregion
		#region useHttps USE HTTPS Property (VariableOrValueDataType)

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same fallback as the server address: an empty setting reads the
				// "[Global].NSUsesHTTPS" variable.
				if (!useHttps.IsFilledIn())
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

		#endregion
		#region SecurityToken Property (String)

		/// <summary>
		/// Holds a variable name, not a token; Run uses this name as a key into the workflow data
		/// to fetch the ProxySecurityToken.
		/// </summary>
		private String _securityToken;

		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		public String SecurityToken
		{
			get 
			{
				// Null or empty falls back to a global variable name; for example, a fresh
				// component makes Run read data["[Global].NSAuthenticationToken"].
				if(String.IsNullOrEmpty(this._securityToken))
				{
					this._securityToken = "[Global].NSAuthenticationToken";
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
	
		#region instanceName instanceName Property (VariableOrValueDataType)

		/// <summary>
		/// Run name passed to the service; the rule attribute rejects an empty setting.
		/// </summary>
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

		[VariableType(typeof(string))]
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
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


		#endregion
		#region AssignedResources AssignedResources Property (VariableOrValueDataType)

		/// <summary>
		/// Resolved in Run to a Guid[] of filters/targets; the rule attribute rejects an empty
		/// array builder.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid), true,false)]
		[Category("Input")]
		[DisplayName("Assigned Filters/Targets")]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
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
		#endregion
	
		#region Output
	
		#region MethodCanReturnNull Can Method Return Null? Property (Boolean)

		/// <summary>
		/// When false, which is the default, a null result from the service makes Run throw instead
		/// of finishing normally.
		/// </summary>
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


		#endregion
		#region ResultVariableName Result Variable Name Property (VariableOrValueDataType - Output)

		/// <summary>
		/// Default name of the workflow variable that receives the service result; GetAddedData
		/// declares it with type Guid, matching the VariableType attribute.
		/// </summary>
		private string _resultName = "ExecuteSendBasicInventory_Result";
		
		[VariableType(typeof(System.Guid), false,true)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		public String ResultVariableName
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
		#endregion
		

		#region Validation constuctor

		/// <summary>
		/// Adds no reasons of its own, so the returned list is empty; the rule attributes on the
		/// properties are the only checks declared in this class.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();

			return invalidReasons.GetInvalidReasons() ;
		}

		#endregion

		#region SetupForExecute constructor
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			// Writes the raw field rather than the property, so an unset token is stored as null
			// and the getter reapplies the default after loading.
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key "_NSuseHTTPS" differs from the field name; ReadFromStream must read the same
			// key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName",_resultName);stream.AddValue("_instanceName",_instanceName);
			stream.AddValue("_AssignedResources",_AssignedResources);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			// A missing or unreadable token entry is ignored and the field keeps its value, so the
			// getter default still applies.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// Stored settings without the HTTPS entry keep the field's initial value, which the
			// getter then points at the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			// The "as" cast yields null for a mistyped entry; the NotificationServerName getter
			// rebuilds the object in that case.
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = stream.GetValue("_instanceName",typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_AssignedResources = stream.GetValue("_AssignedResources",typeof(ArrayBuilderDataType)) as ArrayBuilderDataType;
		}
		#region Run method

		public override void Run(IData data)
		{
			try
			{
				// Each input is resolved against the current data and cast; a value of the wrong
				// type makes a cast throw, and the catch below logs and rethrows it.
				string instanceName_value = (string)instanceName.GetValue(data);Guid[] AssignedResources_value = (Guid[])AssignedResources.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the variable resolves to null.
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				// The token property is used as a key into the data rather than being resolved
				// through a VariableOrValueDataType like the other inputs.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService ws = new LorveTra.TasksService();
				string resultVariableName = this.ResultVariableName;
				// The result is written before it is checked, so when MethodCanReturnNull is true
				// a null stays in the data under the result name.
				data[resultVariableName] = ws.ExecuteSendBasicInventory(instanceName_value,AssignedResources_value, notificationServerName,securityToken, useHttps);
				if (data[resultVariableName] == null && this.MethodCanReturnNull)
				{
					
					return;
				}
				// Example: with the default false flag and a null result, the exception "Null
				// return is not allowed" is logged as an error if error logging is on, then passes
				// through the catch below.
				if (data[resultVariableName] == null && !this.MethodCanReturnNull)
				{
					Exception error = new Exception("Null return is not allowed");
					
					if(this.IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch(Exception err)
			{
				// Every failure, including the null-result exception, is logged at debug level and
				// rethrown with "throw;", which keeps the original exception and stack trace for
				// the caller.
				LogDebug(data, err.Message);
				throw;
			}
		}
		#endregion

		#region GetAddedData method

		/// <summary>
		/// Declares one added variable, named by ResultVariableName with type Guid, so later steps
		/// can bind to it; renaming the result also renames the declared variable.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
			DataDefinition addedData_item;
			addedData_item = new DataDefinition(this.ResultVariableName, typeof(System.Guid), false);
			addedData.Add(addedData_item);
			return addedData.ToArray();
		}
		#endregion
		
		#endregion
	}

	#endregion
}
