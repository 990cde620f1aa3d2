/*
 * Wraps one call to GetResourceTargets on ScopingManagementService as a workflow component that
 * takes a policy item Guid and stores the returned Guid array in the data entry named by Result.
 * Designer properties hold the input, timeout, URL override and output settings, and each
 * validated setter re-runs RunValidation through IsValid(true). WriteToStream and ReadFromStream
 * share one set of string keys, so a key added to one must be added to the other. Run resolves
 * every setting against the IData, builds an authenticated proxy, picks its endpoint and writes
 * the result back into the same IData.
 */
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace Jalmedor.WebServices.Scoping
{
	[PropertyPageOrder(new string[]
	{
		"Configuration",
		"Advanced",
		"Params Usage",
		"Notification Server",
		"Settings"
	})]
	[PropertyPageJoin("Params Usage", new string[]
	{
		"input params",
		"output params"
	})]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.BrireRen7)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Advanced", new string[]
	{
		"Others"
	})]
	[PropertyPageJoin("Configuration", new string[]
	{
		"relative url",
		"headers",
		"inputs",
		"outputs"
	})]
	[ComponentName("GetResourceTargetsComponent (SMP 7)")]
	public class GetResourceTargetsComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// When true, Run uses Url as the endpoint as given; when false, Url is combined with the
		// server name and HTTPS flag by ASDKServiceHelper.GetServiceUrl.
		private bool overrideDefaultUrl = false;
		private bool _canReturnNull = false;
		// Timeout handed to the service proxy, taken from a variable or a literal at each run and
		// defaulting to 10000.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Chooses how RunValidation rates an empty policyItemGuid and whether Run uses it at all;
		// the field starts at UseNull.
		WebParamUsageType _usage_Input_policyItemGuid = WebParamUsageType.UseNull;
		private VariableOrValueDataType _policyItemGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// Name of the data entry that receives the result; GetAddedData declares it to the
		// workflow under this name.
		private string _Result = "GetResourceTargetsComponentResult";
		
		public GetResourceTargetsComponent()
		{
			// Only in the designer is a default URL set, and its host is replaced by localhost
			// before it is kept.
			if (DesignMode.IsInDesignMode)
			{
				this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
				string url = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
				string[] subparts = url.Split('/');
				for (int i = 0; i < subparts.Length; i++)
				{
					if (i == 2)
					{
						subparts[i] = "localhost";
					}
				}
				string default_url = string.Join("/", subparts);
				this.Url.DefaultValue = default_url;
			}
		}
		
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Re-running validation here lets the designer show the effect of the new value at
				// once.
				IsValid(true);
			}
		}
		
		[VariableType(typeof(System.Guid), false, false)]
		[Category("inputs")]
		public VariableOrValueDataType policyItemGuid
		{
			get
			{
				return this._policyItemGuid;
			}
			set
			{
				this._policyItemGuid = value;
				IsValid(true);
			}
		}

		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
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
		
		[PropertyIndex(0)]
		[Category("outputs")]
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
		
		[StringNotEmptyRule]
		[Category("outputs")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(System.Guid), true, true)]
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

		// An empty policyItemGuid gives a default-level reason under UseDefault, a BreakLevel.None
		// reason under UseNull and no reason under NotUsed. An empty Url gives a BreakLevel.None
		// reason only when the override is on.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList _invalidReasonsList = new InvalidReasonsList();
			if (!this._policyItemGuid.IsFilledIn())
			{
				if (_usage_Input_policyItemGuid == WebParamUsageType.UseDefault)
				{
					_invalidReasonsList.Add(new InvalidReason(this, "'policyItemGuid' must be filled in", new string[]
					{
						"policyItemGuid"
					}));
				}
				else if(_usage_Input_policyItemGuid == WebParamUsageType.UseNull)
				{
					_invalidReasonsList.Add(new InvalidReason(this, "'policyItemGuid' is empty", BreakLevel.None, new string[]
					{
						"policyItemGuid"
					}));
				}
			}
			if (overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				_invalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[]
				{
					"Url"
				}));
			}

			return _invalidReasonsList.GetInvalidReasons();
		}
		
		// Base state is written first, then each field under the fixed key that ReadFromStream
		// looks up.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
			stream.AddValue("_policyItemGuid", this._policyItemGuid);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys checked with ContainsValue keep their field initialisers when the stream lacks
			// them; _Timeout and _Result are read with no such check.
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_policyItemGuid"))
			{
				this._usage_Input_policyItemGuid = WebParamUsageType.UseNull;
			}
			if (stream.ContainsValue("_policyItemGuid"))
			{
				this._policyItemGuid = (VariableOrValueDataType)stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType));
			}
		}
		// Declares one Guid-typed output named by Result, nullable as CanReturnNull says, or no
		// output when Result is null or empty.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			if (this.Result != null && this.Result != "")
			{
				list.Add(new DataDefinition(this.Result, typeof(System.Guid), true, this.CanReturnNull));
			}
			return list.ToArray();
		}
		
		// Every exception, including those thrown here on purpose, is logged by the catch when
		// error logging is on and then rethrown.
		public override void Run(IData data)
		{
			try
			{
				object val_object_dd = null;
				// The value is resolved and cast to Guid before the usage is checked, so this cast
				// runs even under NotUsed.
				System.Guid val_policyItemGuid = (System.Guid)policyItemGuid.GetValue(data);
				if (_usage_Input_policyItemGuid != WebParamUsageType.NotUsed)
				{
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), val_policyItemGuid));
					}
				}
				else
				{
					// Guid is a value type, so under NotUsed this branch always throws and the
					// null assignment after it is not reached.
					if (typeof(System.Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					val_policyItemGuid =  (System.Guid)val_object_dd;
				}
				string val_nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + val_nsName);
				}
				string tmp0 = (string)Url.GetValue(data);
				bool val_https = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + tmp0);
				}
                int val_timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + val_timeout);
				}
				// Credentials come from an earlier token component in the process; with none, the
				// run stops before any proxy is built.
				ProxySecurityToken val_securityToken = this.GetSecurityToken(data);
				if (val_securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				ScopingManagementService svc = new ScopingManagementService();
				val_securityToken.SetAuthentication(svc);
				// With the override on, Url is the full endpoint; otherwise the endpoint is built
				// from Url, the Notification Server name and the HTTPS flag.
				if (overrideDefaultUrl)
				{
					svc.Url = tmp0;
				}
				else
				{
					svc.Url = ASDKServiceHelper.GetServiceUrl(tmp0, val_nsName, val_https);
				}
				svc.Timeout = val_timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + svc.Url);
				}
				System.Guid[] result = svc.GetResourceTargets(val_policyItemGuid);
				// A null result leaves data untouched when CanReturnNull is true; otherwise it is
				// logged here and thrown, then logged again by the catch.
				if (result != null)
				{
					data[this.Result] = result;
				}
				else if (!this.CanReturnNull)
				{
					var exception = new Exception("Null return is not allowed");
					if (IsErrorEnabled)
					{
						LogError(data, exception);
					}

					throw exception;
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "done!");
				}
			}
			catch (Exception e)
			{
				if (IsErrorEnabled)
				{
					LogError(data, "Exception at Run method with message :" +e.Message);
				}
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
		}
	}
}
