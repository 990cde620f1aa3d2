/*
 * Wraps the resource service's SetChangeOwnerForService call as a workflow step that assigns a
 * user as change owner of a service and writes no output variable. Run resolves the service and
 * user inputs plus the connection settings from the workflow data, then makes one call; any
 * exception is logged at debug level and rethrown. WriteToStream and ReadFromStream persist the
 * connection fields and both inputs under matching keys, and GetAddedData returns an empty array
 * because Run adds nothing to the data.
 */
namespace Brareza.ResourceComponents
{
	using JalteZa.Components.Default;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Proxy;
	using JalteZa.Framework;
	using Alvovio.Workflow.Core;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;

	[Serializable]
	[ComponentImage(@"AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.CMDB.Service")]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class SetChangeOwnerForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(string), false)]
		[Category("NS Config")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Rebuilt when the setter or ReadFromStream has stored null.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An unset value is bound to the global server variable on first read;
				// WriteToStream saves the field, so this default is persisted only after a read.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Same fallback, to the global HTTPS flag variable.
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set { useHttps = value; }
		}

		// Holds a data variable name; Run indexes the workflow data with it to get the token.
		private string _securityToken;
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get
			{
				// Null or empty falls back to the global token variable, written into the field.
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

		// Run casts the resolved value to Service; a null value passes the cast and goes to the
		// call as null.
		VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
		[Category("Input")]
		[VariableType(typeof(ElroLia.Service))]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType service
		{
			get { return _service; }
			set { _service = value; IsValid(true); }
		}

		// Resolved and cast to User in Run, with the same null behaviour as the service input.
		VariableOrValueDataType _changeOwner = new VariableOrValueDataType(typeof(ElroLia.User));
		[VariableType(typeof(ElroLia.User))]
		[Category("Input")]
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType changeOwner
		{
			get { return _changeOwner; }
			set { _changeOwner = value; IsValid(true); }


		}




		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList tempValidationResults = new InvalidReasonsList();



			return tempValidationResults.GetInvalidReasons();
		}

		// No result or null-handling fields exist here, so only connection settings and the two
		// inputs are saved.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_service", _service);
			stream.AddValue("_changeOwner", _changeOwner);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed read is ignored, leaving the token name for the getter's default.
			try { _securityToken = stream.GetString("_securityToken"); }
			catch { }
			// Only this key is checked for presence; when absent the initializer remains and the
			// getter binds the global flag.
			if (stream.ContainsValue("_NSuseHTTPS")) { useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
			_changeOwner = (VariableOrValueDataType)stream.GetValue("_changeOwner", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{
			try
			{
				// A value of another type makes this cast throw before any call is made.
				ElroLia.Service theService = (ElroLia.Service)service.GetValue(data);
				ElroLia.User theChangeOwner = (ElroLia.User)changeOwner.GetValue(data);
				// Call web service
				string url = NotificationServerName.GetValue(data) as string;
				// Unboxing throws if the flag resolves to null.
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];
				ElroLia.ResourceService theResourceService = new ElroLia.ResourceService();
				// Nothing from this call is stored; failures surface only as exceptions.
				theResourceService.SetChangeOwnerForService(theService, theChangeOwner, url, token, useHTTPS);
			}
			catch (Exception ex)
			{
				// Logged at debug level, then rethrown with the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();


			// Empty array: this step declares no variables.
			return dataDefinitions.ToArray();
		}

		#endregion


	}
}
