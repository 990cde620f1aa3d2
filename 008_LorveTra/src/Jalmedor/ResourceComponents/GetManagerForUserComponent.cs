/*
 * Exposes a workflow step that asks a resource service for a user's manager and stores the
 * returned user in a named data variable. Property getters point the server address, HTTPS flag
 * and authentication token at global variables when they are left unset. WriteToStream and
 * ReadFromStream persist the settings under string keys. These keys must stay identical in both
 * methods. Run resolves the inputs against the current data, calls the service and checks for a
 * null result according to MethodCanReturnNull. GetAddedData declares the result variable as a
 * user.
 */
using System.Collections.Generic;
using System;

using JalteZa.Core;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.Components.Default;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Exceptions;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Interfaces;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using EmailResult = JalteZa.Core.Components.Results.EmailResult;

namespace Jalmedor.ResourceComponents
{
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	[ComponentName("GetManagerForUser (SMP 7)")]
	public class GetManagerForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{

		#region "   Configuration Property Values   "

		// May be null after ReadFromStream when the stream lacks the key; the getter rebuilds it.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(System.String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			// When the value is not filled in, the getter adds the global notification server
			// variable as the binding Run will resolve.
			get
			{
				if (notificationServerName == null ) notificationServerName = new VariableOrValueDataType(typeof(System.String));
				if(!notificationServerName.IsFilledIn())notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));	
		[Category("NS Config"), DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			// Falls back to the global HTTPS flag variable when unset, the same way
			// NotificationServerName does.
			get 
			{
				if (useHttps == null ) useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				if(!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}


		// Stores a variable name; Run indexes the data with it to get the token object.
		private string _securityToken;
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// An empty or null name becomes the global token variable name, and the getter
				// writes it back into the field.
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


		#endregion

		#region "   User Interface Property Values   "

		// The user whose manager is requested. The usage note asks for the Id to be set when a
		// constant value is entered.
		private VariableOrValueDataType _user = new VariableOrValueDataType(typeof(LorveTra.User));
		
		[Category("Input")]
		[VariableType(typeof(LorveTra.User))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType user
		{
			get
			{
				return _user;
			}
			set
			{
				_user = value;
				IsValid(true);
			}
		}


		// Controls whether Run accepts a null manager and whether GetAddedData declares the result
		// with the extra true flag.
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


		// Data variable that receives the returned manager, declared as a user type.
		private string _resultName = "GetManagerForUser_Result";
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		[VariableType(typeof(LorveTra.User), false, true)]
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

		// Returns the reasons from a new empty list, so validation adds nothing here.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}

		// Persists every setting; the HTTPS field goes under "_NSuseHTTPS", which ReadFromStream
		// also checks.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_user", _user);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Reading the token is allowed to fail silently; the field then stays as it was, and
			// the getter default applies.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}catch
			{
			}
			// Only read when present, so a stream without the key keeps the existing HTTPS
			// setting.
			if(stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
		}

		// Resolves the user, server address, HTTPS flag and token, then calls the service and
		// stores the manager in the result variable.
		public override void Run(IData data)
		{
			try
			{
				//Get the data
				LorveTra.User _userValue =(LorveTra.User)user.GetValue(data);
				string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
				// Unboxing throws if the flag resolves to null or a non-bool value, and the catch
				// rethrows it.
				bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);
				// The token is taken straight from the data by variable name, not through a
				// VariableOrValueDataType.
				ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];

				LorveTra.ResourceService resourceService = new LorveTra.ResourceService();

				string methodResult = ResultVariableName;
				// Written before any check, so even a null manager ends up stored in the variable.
				data[methodResult] = resourceService.GetManagerForUser(_userValue , notificationServerNameValue , _securityTokenValue , useHTTPSValue);

				if (data[methodResult] == null && this.MethodCanReturnNull)
				{
					return;
				}
				// A disallowed null result is logged as an error, if error logging is on, and then
				// thrown.
				if (data[methodResult] == null && !this.MethodCanReturnNull)
				{
					Exception e = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) this.LogError(data, e);
					throw e;
				}
			}
			catch(Exception e)
			{
				// Logs the message at debug level and uses a bare throw so the caller sees the
				// original exception.
				this.LogDebug(data, e.Message);
				throw;
			}
		}
		// Adds a single definition for the result variable; its shape depends on
		// MethodCanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();


			if (MethodCanReturnNull)
			{
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
			}
			else
			{
				dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
			}
			

			return dataDefinitions.ToArray();
		}
	}
}
