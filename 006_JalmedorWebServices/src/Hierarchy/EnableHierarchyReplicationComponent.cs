/*
 * Wraps one call to the hierarchy management web service's EnableHierarchyReplication operation as
 * a workflow component. The designer edits the enable, Timeout, OverrideDefaultUrl and Url
 * properties, and every setter except OverrideDefaultUrl re-runs IsValid, whose reasons come from
 * RunValidation. WriteToStream and ReadFromStream persist the same fields under string keys that
 * must stay matched between the two. At run time Run resolves each value against the process data,
 * requires a security token from an earlier component, builds the service proxy, chooses its
 * address and sends the enable flag; any exception is logged and rethrown.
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
	
	[ComponentName( "EnableHierarchyReplicationComponent (SMP 7)" )]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
	public class EnableHierarchyReplicationComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, 
		JalteZa.Framework.IStorable
	{
		// When true, Run sends requests to Url exactly as entered; when false, only the path of
		// Url is used and ASDKServiceHelper rebuilds the address for the notification server.
		private bool overrideDefaultUrl = false;
		// Holds a literal or a process variable that Run resolves to an Int32 and assigns to the
		// proxy's Timeout; it is constructed with the literal 10000.
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);
		// No property exposes this, and both the initializer and ReadFromStream set it to Allowed;
		// RunValidation and Run branch on it.
		private JalteZa.Framework.WebParamUsageType _usage_Input_enable = JalteZa.Framework.WebParamUsageType.Allowed;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _enable = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		public EnableHierarchyReplicationComponent()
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
				// Joining with the same separator restores the address with only the host segment
				// changed.
				String newUrl = string.Join("/", parts);
				this.Url.DefaultValue = newUrl;
			}
		}
		
		[System.ComponentModel.Category("Others")]
		[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule]
		[JalteZa.Core.VariableType(typeof(System.Int32),false,false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				// Revalidates immediately so the reasons from RunValidation match the new value.
				this.IsValid(true);
			}
		}
		
		[System.ComponentModel.Category("inputs")]
		[JalteZa.Core.VariableType(typeof(System.Boolean),false,false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType enable
		{
			get
			{
				return this._enable;
			}
			set
			{
				this._enable = value;
				this.IsValid(true);
			}
		}
		
		[System.ComponentModel.DefaultValue(false)]
		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		[System.ComponentModel.Category("relative url")]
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
		
		[System.ComponentModel.Category("relative url")]
		[JalteZa.Core.PropertySheets.PropertyIndex(1)]
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[JalteZa.Core.VariableType(typeof(System.String),false,false)]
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
		
		
		// Collects every reason instead of stopping at the first, so an empty enable and a missing
		// override Url are reported together. An empty enable under Mandatory usage is added
		// without a break level, under Allowed it is marked CannotRun, and under Never nothing is
		// added.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
			if (!this._enable.IsFilledIn())
			{
				if (this._usage_Input_enable == JalteZa.Framework.WebParamUsageType.Mandatory)
				{
					invalidReasons.Add(new InvalidReason(this, "'enable' must be filled in", new string[] { "enable" }));
				}
				else if (this._usage_Input_enable == JalteZa.Framework.WebParamUsageType.Allowed)
				{
					invalidReasons.Add(new InvalidReason(this, "'enable' is empty", JalteZa.Framework.BreakLevel.CannotRun, new string[] { "enable" }));
				}
			}
			// Url is required only when overriding; validation does not check it otherwise,
			// although Run still parses it to get the path.
			if ((overrideDefaultUrl) && (!this._Url.IsFilledIn()))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.CannotRun, new string[] { "Url" }));
			}
			return invalidReasons.GetInvalidReasons();
		}
		
		
		// Base fields are written first, then each field under a key equal to its field name;
		// ReadFromStream looks up the same keys, so renaming one leaves previously saved values
		// unread.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_enable",this._usage_Input_enable);
			stream.AddValue("_enable", this._enable);
		}
		
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Url, the override flag, usage and enable are read only when present, so streams
			// lacking them keep the field initializers; _Timeout has no presence check and is
			// always read.
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_enable"))
			{
				this._usage_Input_enable = JalteZa.Framework.WebParamUsageType.Allowed;
			}
			if (stream.ContainsValue("_enable"))
			{
				this._enable = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_enable", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
		}
		
		// Resolves enable, the notification server name, Url, the HTTPS flag and Timeout from the
		// process data in that order, then calls the service once; nothing is written back to the
		// data.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				
		object _enable_default_value = null;
		bool Param_enable = (bool)enable.GetValue(data);
		// With Allowed or Mandatory usage the resolved value is kept and only logged.
		if (_usage_Input_enable != WebParamUsageType.Never)
		{
				if (IsDebugEnabled)
				{
			LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "enable", typeof(bool), Param_enable));
				}
		}
		else
		{
		// bool is a value type, so this test is always true and Never usage ends here with an
		// exception.
		if (typeof(bool).IsValueType)
		{
		throw new System.Exception("ValueType webparam cannot be ignored");
		}
		Param_enable = (bool)_enable_default_value;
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
		// Credentials must come from an earlier token-creating component; without one Run stops
		// before any request is made.
		ProxySecurityToken securityToken = GetSecurityToken(data);
		if (securityToken == null)
		{
			throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
		}
			HierarchyManagementService service = new HierarchyManagementService();
			securityToken.SetAuthentication(service);
			// Example: with override off, an entered Url whose path is /a/b.asmx is reduced to
			// that path and rebuilt for nsName and useHttps; with override on the whole Url is
			// used unchanged.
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
				service.EnableHierarchyReplication(Param_enable);
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(System.Exception ex)
			{
				// Logging happens only when error level is enabled, and the bare throw rethrows
				// the original exception with its stack trace.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
