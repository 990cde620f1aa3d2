/*
 * Exposes a workflow step that sends a user and the user to set as that user's manager to a
 * resource service. The step produces no output variable. Its getters default the server address,
 * HTTPS flag and token name to global variables. WriteToStream and ReadFromStream persist those
 * settings and both user inputs under matching keys. Run resolves everything against the current
 * data and makes the service call. Any failure is logged at debug level and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Components.Default;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Exceptions;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Interfaces;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;

using System.ComponentModel;

namespace Jalmedor.ResourceComponents
{
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7)]
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User")]
	[ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentName("SetManagerForUser (SMP 7)")]
    public class SetManagerForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{		
    
		#region "   Configuration Property Values   "

		// Rebuilt by the getter if ReadFromStream leaves it null.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(System.String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			// Adds the global notification server variable as the binding when no value is filled
			// in.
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
			// Defaults to the global HTTPS flag variable in the same way.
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

        
		// Holds a variable name that Run uses as a key into the data to fetch the token.
		private string _securityToken;
		[Category("Authentication")]
		[PropertyIndex(1)]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get
			{
				// Null or empty becomes the global token variable name and is stored back, so
				// later reads and writes see it.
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

		// The user whose manager is changed. The usage note asks for the Id to be filled in for
		// constant values.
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

        
		// The user to assign as manager; it is resolved and passed the same way as the user input.
		private VariableOrValueDataType _manager = new VariableOrValueDataType(typeof(LorveTra.User));
		
		[Category("Input")]
		[VariableType(typeof(LorveTra.User))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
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

        // The list is new and empty, so this step reports no invalid reasons itself.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
		}
	
		// Stores only settings and inputs; this step has no result name or null flag to persist.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_user", _user);
			stream.AddValue("_manager", _manager);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is skipped, leaving the field for the getter to
			// default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}catch
			{
			}
			// The key check keeps the current HTTPS setting when the stream has no entry for it.
			if(stream.ContainsValue("_NSuseHTTPS")) useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_user = (VariableOrValueDataType)stream.GetValue("_user", typeof(VariableOrValueDataType));
			_manager = (VariableOrValueDataType)stream.GetValue("_manager", typeof(VariableOrValueDataType));
		}

        
		// The service call returns nothing here, so no data variable is written and no null check
		// is needed.
		public override void Run(IData data)
		{
			try
			{
				//Get the data
				LorveTra.User _userValue =(LorveTra.User)user.GetValue(data);
				LorveTra.User _managerValue =(LorveTra.User)manager.GetValue(data);
				string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
				// Unboxing fails when the flag resolves to null or a non-bool value, and the catch
				// rethrows it.
				bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];
                
				LorveTra.ResourceService resourceService = new LorveTra.ResourceService();
				// Arguments go in the order user, manager, server, token, HTTPS. This differs from
				// the getter components, which take only one user.
				resourceService.SetManagerForUser(_userValue , _managerValue , notificationServerNameValue , _securityTokenValue , useHTTPSValue);
			}
			catch(Exception e)
			{
				// Logs at debug level and rethrows with a bare throw, keeping the original stack
				// trace.
				this.LogDebug(data, e.Message);
				throw;
			}
		}
		// Returns an empty array because the step adds no variables to the data.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
	    
			return dataDefinitions.ToArray();
		}
	}
}
