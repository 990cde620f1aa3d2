/*
 * Turns TasksService.GetRestartServerServicesResults into a workflow task that takes an instance
 * Guid and a resource Guid. Settings for those inputs, the server address, the HTTPS flag and the
 * token variable name are held as literals or variable references. WriteToStream and
 * ReadFromStream save and restore them by key. Run resolves the inputs from the workflow data,
 * calls the service and stores the result under ResultVariableName. GetAddedData declares that
 * variable as RestartServerServicesOutput, and a null return throws unless MethodCanReturnNull is
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Runtime.Persist;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Collections;
using JalteZa.Framework;
using JalteZa.Core.WebServices;
using System.Drawing.Design;
using System.ComponentModel.Design;
using LorveTra;

namespace Jalmedor.TaskComponents
{
	[ComponentName("GetRestartServerServicesResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Five)]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
	public class GetRestartServerServicesResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        // HTTPS flag holder; an empty one is pointed at [Global].NSUsesHTTPS by the UseHTTPS
        // getter.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Name of the variable holding the token, not the token itself.
		private string _securityToken;

		// Both Guid inputs start as empty holders; unlike the server settings they have no
		// fallback in their getters and no not-empty rule.
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private bool _canReturnNull = false;
		private string _resultName = "GetRestartServerServicesResults_Result";

		// Properties

		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}

				// Reading this property adds [Global].NotificationServer to an unfilled holder,
				// changing the field as a side effect.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}

				return notificationServerName;
			}
			set { notificationServerName = value; }
		}

		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}

				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}

				return useHttps;
			}
			set { useHttps = value; }
		}

		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// Null or empty, as after a failed read, becomes the global token variable name.
				if (String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set { _securityToken = value; IsValid(true); }
		}

		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			// Input setters call IsValid(true) after storing; the MethodCanReturnNull setter does
			// not.
			set { _instanceGuid = value; IsValid(true); }
		}

		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set { _resourceGuid = value; IsValid(true); }
		}

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		// This VariableType and the type passed in GetAddedData both name
		// RestartServerServicesOutput, so they change together.
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(LorveTra.RestartServerServicesOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]

		public string ResultVariableName
		{
			get { return _resultName; }
			set { _resultName = value; IsValid(true); }
		}

		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			// Adds no checks of its own, so this returns no reasons.
			JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}
		// Methods

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Keys must match ReadFromStream exactly; the two Guid holders are saved under their
			// field names.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token read that throws is ignored, leaving the field as it was.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
			// Data saved without _NSuseHTTPS keeps the initial holder.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}

			// If null comes back, the NotificationServerName getter recreates the holder.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			// These Guid holders have no getter fallback, so a null read here is not replaced
			// before Run uses them.
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

		}

		public override void Run(IData data)
		{
			try
			{
				// Unboxing casts: each value must be a Guid, or the cast throws and the catch logs
				// and rethrows it.
				System.Guid newInstanceGuid = (System.Guid)instanceGuid.GetValue(data);
				System.Guid newResourceGuid = (System.Guid)resourceGuid.GetValue(data);
                // 'as' yields null for a non-string address instead of throwing.
                string newNotificationServerName = this.NotificationServerName.GetValue(data) as string; 
                bool NSuseHTTPS = (bool)this.UseHTTPS.GetValue(data);

				// Fetches the object stored under the SecurityToken variable name; anything but a
				// ProxySecurityToken makes the cast fail.
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
				LorveTra.TasksService WS = new LorveTra.TasksService();

				string res = (string)ResultVariableName;

				// Written to the data before the null test, so a rejected null is still stored.
				data[res] = WS.GetRestartServerServicesResults(newInstanceGuid, newResourceGuid, newNotificationServerName, securityToken, NSuseHTTPS);

				// Thrown inside the try, so it is logged as an error when enabled, then at debug
				// level by the catch, then rethrown.
				if (data[res] == null && MethodCanReturnNull == false)
				{
					Exception someEx = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, someEx);
					throw someEx;
				}
				else if (data[res] == null && MethodCanReturnNull == true)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				// Logs only the message; throw; keeps the original stack trace.
				LogDebug(data, ex.Message);
				throw;
			}
		}
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinition = new List<DataDefinition>();
			// Declares the result under the current ResultVariableName with the output type,
			// letting later steps bind to it.
			dataDefinition.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.RestartServerServicesOutput), false));
			return dataDefinition.ToArray();
		}
	}
}
