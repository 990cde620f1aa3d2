/*
 * Calls a remote task service to fetch update-client-configuration results for one run GUID and
 * one resource GUID, then stores the returned LorveTra.UpdateClientConfigurationOutput in the
 * workflow data. The getters fall back to global variables for the server address, the HTTPS flag
 * and the token variable name. WriteToStream and ReadFromStream persist the settings under
 * matching keys. Run resolves them against the current data, calls the service and applies the
 * null-result rule. GetAddedData declares the output variable that later steps consume.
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
	#region GetUpdateClientConfigurationResultsComponent (SMP 7)

	/// <summary>
	/// The attributes join the property categories into designer pages and set their order; each
	/// property's Category decides its page.
	/// </summary>
	[ComponentName("GetUpdateClientConfigurationResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

	public class GetUpdateClientConfigurationResultsComponent 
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
				// Rebuilds the object if it is null, which ReadFromStream's "as" cast can cause.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// When unfilled, the getter adds the "[Global].NotificationServer" variable, so
				// reading the property alters the stored setting.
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
				// When unfilled, the getter defaults to the "[Global].NSUsesHTTPS" variable, which
				// Run unboxes to bool.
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
		/// Holds a data variable name, not a token; Run uses it as an index into the data.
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
				// Example: a new component returns "[Global].NSAuthenticationToken", and Run casts
				// data["[Global].NSAuthenticationToken"] to ProxySecurityToken.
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
	
		#region instanceGuid instanceGuid Property (VariableOrValueDataType)

		/// <summary>
		/// GUID of the run to query; no rule attribute requires it to be filled in.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid))]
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


		#endregion
		#region resourceGuid resourceGuid Property (VariableOrValueDataType)

		/// <summary>
		/// GUID of the one filter or target queried, sent next to the run GUID.
		/// </summary>
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		[VariableType(typeof(System.Guid))]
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
		#endregion
	
		#region Output
	
		#region MethodCanReturnNull Can Method Return Null? Property (Boolean)

		/// <summary>
		/// Default false: a null result is treated as an error in Run.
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
		/// Default result variable name; GetAddedData declares it with the
		/// LorveTra.UpdateClientConfigurationOutput type, matching the VariableType attribute.
		/// </summary>
		private string _resultName = "GetUpdateClientConfigurationResults_Result";
		
		[VariableType(typeof(LorveTra.UpdateClientConfigurationOutput),false,true)]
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
		/// Adds no reasons, so this override reports nothing beyond what the property rule
		/// attributes declare.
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
			
			// Writing the field, not the property, keeps an unset token as null so the default is
			// reapplied after loading.
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// Key "_NSuseHTTPS" must stay the same in ReadFromStream.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName",_resultName);stream.AddValue("_instanceGuid",_instanceGuid);
			stream.AddValue("_resourceGuid",_resourceGuid);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			
			// A token entry that cannot be read is ignored; the field stays as it was and the
			// getter default applies.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// Without this key the initialized field is kept and the getter fills in the global
			// variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			
			// "as" yields null for an entry of another type; the NotificationServerName getter
			// handles that null.
			notificationServerName = stream.GetValue("notificationServerName", typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = stream.GetValue("_instanceGuid",typeof(VariableOrValueDataType)) as VariableOrValueDataType;
			_resourceGuid = stream.GetValue("_resourceGuid",typeof(VariableOrValueDataType)) as VariableOrValueDataType;
		}
		#region Run method

		public override void Run(IData data)
		{
			try
			{
				// Both inputs are unboxed to Guid; a null or non-Guid value throws, and the catch
				// below logs and rethrows it.
				Guid instanceGuid_value = (Guid)instanceGuid.GetValue(data);Guid resourceGuid_value = (Guid)resourceGuid.GetValue(data);
				string notificationServerName = this.NotificationServerName.GetValue(data) as string;
				// Unboxing to bool throws if the variable resolves to null.
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				// The token comes straight from the data under the configured variable name.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService ws = new LorveTra.TasksService();
				string resultVariableName = this.ResultVariableName;
				// Written before the check, so an allowed null result remains in the data.
				data[resultVariableName] = ws.GetUpdateClientConfigurationResults(instanceGuid_value,resourceGuid_value, notificationServerName,securityToken, useHttps);
				if (data[resultVariableName] == null && this.MethodCanReturnNull)
				{
					
					return;
				}
				// Example: with the flag false and a null result, "Null return is not allowed" is
				// error-logged when enabled, thrown, then debug-logged by the catch.
				if (data[resultVariableName] == null && !this.MethodCanReturnNull)
				{
					Exception error = new Exception("Null return is not allowed");
					
					if(this.IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch(Exception err)
			{
				// Each exception is debug-logged and rethrown with "throw;", which keeps the
				// original stack trace.
				LogDebug(data, err.Message);
				throw;
			}
		}
		#endregion

		#region GetAddedData method

		/// <summary>
		/// Declares the single added variable, named by ResultVariableName and typed as
		/// LorveTra.UpdateClientConfigurationOutput, so later steps can bind to the result.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
						
			addedData.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.UpdateClientConfigurationOutput), false));
			return addedData.ToArray();
		}
		#endregion
		
		#endregion
	}

	#endregion
}
