/*
 * Wraps the hierarchy management web service's IsHierarchyMember query as a workflow component and
 * stores its boolean answer in a process variable. GetAddedData declares that variable, named by
 * Result and nullable according to CanReturnNull, and Run fills it. Timeout, OverrideDefaultUrl
 * and Url decide how the proxy is addressed, RunValidation checks only the Url override rule, and
 * WriteToStream and ReadFromStream persist these settings under matching keys. Run needs a
 * security token from an earlier component and logs, then rethrows, any exception.
 */
using System;
using System.Collections.Generic;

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
	
	[ComponentName( "IsHierarchyMemberComponent (SMP 7)" )]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
	public class IsHierarchyMemberComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, 
		JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
	{
		private bool overrideDefaultUrl = false;
		// Passed as the nullable flag of the declared output variable; Run itself always writes a
		// non-null bool.
		private bool _canReturnNull = false;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), 10000);
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		// Name of the process variable that receives the answer; it starts non-empty, so
		// GetAddedData declares an output from the start.
		private string _Result = "IsHierarchyMemberComponentResult";
		// In the designer only, segment index 2 of the split default address, the host, is
		// replaced with localhost before the parts are rejoined.
		public IsHierarchyMemberComponent()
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
				// Revalidates at once so RunValidation's reasons reflect the new value.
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
		
		[System.ComponentModel.Category("outputs")]
		[JalteZa.Core.PropertySheets.PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return this._canReturnNull;
			}
			set
			{
				this._canReturnNull = value;
				this.IsValid(true);
			}
		}
		
		[System.ComponentModel.Category("outputs")]
		[JalteZa.Core.VariableType(typeof(System.Boolean),false,true)]
		[JalteZa.Framework.StringNotEmptyRule]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
		
		
		// There are no input parameters, so the only check is that Url is filled in when it
		// overrides the derived address; Result is not checked here.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
			if ((overrideDefaultUrl) && (!this._Url.IsFilledIn()))
			{
				invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.CannotRun, new string[] { "Url" }));
			}
			return invalidReasons.GetInvalidReasons();
		}
		
		
		// Keys must match those read back in ReadFromStream.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result",this._Result);
		}
		
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			// Url, the override flag and _canReturnNull are read only when present; _Timeout and
			// _Result are read without a presence check.
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = (string)stream.GetValue("_Result", typeof(System.String));
		}
		
		// Returns an empty array when Result is null or empty, so no variable is declared;
		// otherwise it returns one Boolean definition. Example: Result set to IsMember yields one
		// definition named IsMember whose nullability follows CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			if ((this.Result != null) && (this.Result != ""))
			{
				data.Add(new DataDefinition(this.Result, typeof(System.Boolean), false, this.CanReturnNull));
			}
			return data.ToArray();
		}
		
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
					
		// Run starts by resolving the server name, Url, the HTTPS flag and Timeout from the
		// process data.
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
		// Without a token from an earlier component Run stops before any request.
		ProxySecurityToken securityToken = GetSecurityToken(data);
		if (securityToken == null)
		{
			throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
		}
			HierarchyManagementService service = new HierarchyManagementService();
			securityToken.SetAuthentication(service);
			// Override on uses Url verbatim; override off keeps only its path and rebuilds the
			// address for nsName and useHttps.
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
				bool ReturnValue = service.IsHierarchyMember();
				// Stores the answer under the variable name held in Result, matching the
				// definition GetAddedData declares.
				data[this.Result] = ReturnValue;
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch(System.Exception ex)
			{
				// Logging depends on the error level, and the bare throw rethrows the original
				// exception with its stack trace.
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
