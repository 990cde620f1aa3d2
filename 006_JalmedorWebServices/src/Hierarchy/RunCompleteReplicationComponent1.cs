/*
 * Wraps the hierarchy management web service's RunCompleteReplication call as a workflow component
 * that takes one string input, nodeGuid, and returns nothing to the process. Designer-set
 * properties persist through WriteToStream and ReadFromStream under matching keys, and the setters
 * for nodeGuid, Timeout and Url re-run validation through RunValidation. Run resolves nodeGuid and
 * the connection settings from the process data, requires a security token from an earlier
 * component, addresses the proxy either from Url directly or through ASDKServiceHelper, and passes
 * nodeGuid on; failures are logged and rethrown.
 */
using System;

using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Notification;
using JalteZa.Core.Data;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;

using JalteZa.Core.Event;
using JalteZa.Components.Default.Security;

namespace Jalmedor.WebServices.Hierarchy
{
	[ComponentImage( "BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder( new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	
	[ComponentName( "RunCompleteReplicationComponent1 (SMP 7)" )]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
	public class RunCompleteReplicationComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, 
		JalteZa.Framework.IStorable
	{
		private bool overrideDefaultUrl = false;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);
		// Set to Allowed by its initializer and by ReadFromStream, and no property changes it;
		// RunValidation and Run branch on it.
		private JalteZa.Framework.WebParamUsageType _usage_Input_nodeGuid = JalteZa.Framework.WebParamUsageType.Allowed;
		// Resolved to a string, possibly null, and passed to the service as is; no format check
		// happens in this class.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _nodeGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		// In the designer only, the host segment at split index 2 of the default address becomes
		// localhost.
		public RunCompleteReplicationComponent1()
		{
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				string url = @"http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				string[] parts = url.Split('/');
				for (int i = 0; i < parts.Length; i++)
				{
					if (i == 2)
					{
						parts[i] = "localhost";
					}
				}
				String newUrl = string.Join("/", parts);
				this.Url.DefaultValue = newUrl;
			}
		}
		
		[JalteZa.Core.VariableType(typeof(System.Int32),false,false)]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
		[System.ComponentModel.Category("Others")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				this.IsValid(true);
			}
		}
		
		[System.ComponentModel.Category("inputs")]
		[JalteZa.Core.VariableType(typeof(System.String),false,false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType nodeGuid
		{
			get
			{
				return this._nodeGuid;
			}
			set
			{
				this._nodeGuid = value;
				// Revalidates at once so an emptied nodeGuid is reported immediately.
				this.IsValid(true);
			}
		}
		
		[PropertyIndex(0)]
		[System.ComponentModel.Category("relative url")]
		[System.ComponentModel.DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return this.overrideDefaultUrl;
			}
			set
			{
				this.overrideDefaultUrl = value;
			}
		}
		
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[JalteZa.Core.VariableType(typeof(System.String),false,false)]
		[System.ComponentModel.Category("relative url")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		
		
		// Gathers all reasons together. Example: an empty nodeGuid under Allowed usage plus
		// override on with a blank Url gives two reasons, 'nodeGuid' is empty and the Url rule,
		// both marked CannotRun; under Mandatory the nodeGuid reason carries no break level.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
			if (!this._nodeGuid.IsFilledIn())
			{
				if (this._usage_Input_nodeGuid == JalteZa.Framework.WebParamUsageType.Mandatory)
				{
					invalidReasons.Add(new InvalidReason(this, "'nodeGuid' must be filled in", new string[] { "nodeGuid" }));
				}
				else if (this._usage_Input_nodeGuid == JalteZa.Framework.WebParamUsageType.Allowed)
				{
					invalidReasons.Add(new InvalidReason(this, "'nodeGuid' is empty", JalteZa.Framework.BreakLevel.CannotRun, new string[] { "nodeGuid" }));
				}
			}
			if ((overrideDefaultUrl) && (!this._Url.IsFilledIn()))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.CannotRun, new string[] { "Url" }));
			}
			return invalidReasons.GetInvalidReasons();
		}
		
		
		// Base fields first, then each field under its own name as key; ReadFromStream must use
		// the same keys.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_nodeGuid",this._usage_Input_nodeGuid);
			stream.AddValue("_nodeGuid", this._nodeGuid);
		}
		
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Every key except _Timeout is read only when present, so older streams keep the field
			// initializers for missing ones.
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_nodeGuid"))
			{
				this._usage_Input_nodeGuid = JalteZa.Framework.WebParamUsageType.Allowed;
			}
			if (stream.ContainsValue("_nodeGuid"))
			{
				this._nodeGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_nodeGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
		}
		
		// Resolves nodeGuid, the server name, Url, the HTTPS flag and Timeout in that order, then
		// makes one service call; nothing is written back to the data.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				
		object _nodeGuid_default_value = null;
		string Param_nodeGuid = (string)nodeGuid.GetValue(data);
		if (_usage_Input_nodeGuid != WebParamUsageType.Never)
		{
				if (IsDebugEnabled)
				{
		// A string parameter can resolve to null, and String.Format would print it as empty, so
		// the null case is logged explicitly.
		if (Param_nodeGuid != null)
		{
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "nodeGuid", typeof(string), Param_nodeGuid));
		}
		else
		{
						LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "nodeGuid", typeof(string)));
		}
				}
		}
		else
		{
		// string is a reference type, so this test is false and Never usage substitutes the null
		// default instead of throwing.
		if (typeof(string).IsValueType)
		{
		throw new System.Exception("ValueType webparam cannot be ignored");
		}
		Param_nodeGuid = (string)_nodeGuid_default_value;
		}
		string nsName = base.NotificationServerName.GetValue(data) as string;
		if (IsDebugEnabled)
		{
			LogDebug(data, "nsName = " + nsName);
		}
		string url = (string)this.Url.GetValue(data);
		bool useHttps = (bool)base.UseHTTPS.GetValue(data);
		if (IsDebugEnabled)
		{
			LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
		}
		if (IsDebugEnabled)
		{
			LogDebug(data, "Url = " + url);
		}
		int timeout = (int)this.Timeout.GetValue(data);
		if (IsDebugEnabled)
		{
			LogDebug(data, "Timeout = " + timeout);
		}
		// The token from an earlier component supplies the credentials; without it no request is
		// sent.
		ProxySecurityToken securityToken = GetSecurityToken(data);
		if (securityToken == null)
		{
			throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
		}
			HierarchyManagementService service = new HierarchyManagementService();
			securityToken.SetAuthentication(service);
			// Example: with override off, an entered Url with path /a/b.asmx is reduced to that
			// path and rebuilt for nsName and useHttps; with override on it is used unchanged.
			if (overrideDefaultUrl)
			{
				service.Url = url;
			}
			else
			{
				service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
			}
			service.Timeout = timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				// The resolved nodeGuid, null included, is sent unchanged.
				service.RunCompleteReplication(Param_nodeGuid);
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(System.Exception ex)
			{
				// The bare throw keeps the original exception and stack trace after the optional
				// error log.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
