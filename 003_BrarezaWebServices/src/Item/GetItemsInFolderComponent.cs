/*
 * Looks up the items of one folder by calling GetItemsInFolder on an ItemManagementService proxy
 * with a Guid, then stores the returned ItemDetails array in a process variable. The
 * designer-facing properties are checked by RunValidation. WriteToStream and ReadFromStream
 * persist them under the same keys. GetAddedData declares the output variable named by Result. At
 * run time, Run resolves each input from the IData, creates and authenticates the proxy, chooses
 * its URL and timeout, and writes the result under the name held in Result.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using Alvovio.Workflow;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Web.Services;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core;
using System.Collections.Generic;
using System.Threading;
using Brareza.WebServices.Item;
namespace Brareza.WebServices.Item
{
	[Serializable]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentCategory("Brareza.Web Services.Item")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	public class GetItemsInFolderComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		private bool overrideDefaultUrl;

		// Defaults to the constant 10000 and must be filled in; Run casts the resolved value to
		// int and hands it to the proxy's Timeout unchanged.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);

		// Only input, autoptr and buildptr are tested. With the default autoptr, an empty
		// folderGuid becomes a BreakLevel.Min reason in RunValidation. With buildptr, Run does not
		// use the configured value.
		private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.autoptr;
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(global::System.Guid));

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		private bool _canReturnNull = false;

		// Name of the variable that Run writes and GetAddedData declares; it defaults to the class
		// name plus "Result".
		private string _Result = "GetItemsInFolderComponentResult";
		// Hidden while OverrideDefaultUrl is false. When the override is on, Run uses this value
		// verbatim as the proxy URL. When it is off, Run passes it to
		// ASDKServiceHelper.GetServiceUrl.
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				// Each property setter here stores the value and then calls IsValid(true);
				// OverrideDefaultUrl's setter is the one that does not.
				this.IsValid(true);
			}
		}

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				overrideDefaultUrl = value;
			}
		}

		[VariableType(typeof(global::System.Guid), false, false)]
		[Category("inputs")]
		public VariableOrValueDataType folderGuid
		{
			get
			{
				return _folderGuid;
			}
			set
			{
				_folderGuid = value;
				this.IsValid(true);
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
				this.IsValid(true);
			}
		}

		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}

		[EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
		[VariableType(typeof(ItemDetails), true, true)]
		[Category("outputs")]
		public string Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}

		public GetItemsInFolderComponent()
			: base()
		{
			// Default URL is only set in design mode.
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string url = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				string[] items = url.Split('/');
				for (int i = 0; i < items.Length; i++)
				{
					if (i == 2)
					{
						items[i] = "localhost";
					}
				}
				string defaultUrl = string.Join("/", items);
				Url.DefaultValue = defaultUrl;
			}
		}

		// Gathers every reason instead of stopping at the first one. An empty folderGuid counts
		// only under input usage (default level) or autoptr usage (BreakLevel.Min), so buildptr
		// skips the check. An empty Url is flagged only while OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_folderGuid.IsFilledIn())
			{
				if (_usage_Input_folderGuid == WebParamUsageType.input)
				{
					reasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
				}
				else if (_usage_Input_folderGuid == WebParamUsageType.autoptr)
				{
					reasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.Min, new string[] { "folderGuid" }));
				}
			}
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Min, new string[] { "Url" }));
			}
			return reasons.GetInvalidReasons();
		}

		// Base state goes first, then one entry per field; every key written here is the key
		// ReadFromStream looks up.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_folderGuid", _usage_Input_folderGuid);
			stream.AddValue("_folderGuid", _folderGuid);
		}

		// Most keys are read only when present, so a stream lacking one keeps that field's
		// initializer value; _Timeout and _Result are read without a presence check.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_folderGuid"))
			{
				_usage_Input_folderGuid = WebParamUsageType.autoptr;
			}
			if (stream.ContainsValue("_folderGuid"))
			{
				_folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
		}

		// Returns an empty array when Result is null or empty. Otherwise it returns one definition
		// named by Result, of type ItemDetails, whose nullability follows CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			if (Result != null && Result != "")
			{
				data.Add(new DataDefinition(Result, typeof(ItemDetails), true, CanReturnNull));
			}
			return data.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{
				object autoPtr = null;
				// The resolved value is unboxed straight to Guid. If GetValue yields null or
				// another type, the cast throws, and the catch block below logs and rethrows it.
				global::System.Guid folderGuid = (global::System.Guid)this.folderGuid.GetValue(data);
				if (_usage_Input_folderGuid != WebParamUsageType.buildptr)
				{
					if (IsDebugEnabled)
					{
						if (folderGuid != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(global::System.Guid), (global::System.Guid)folderGuid));
						}
					}
				}
				else
				{
					// Guid is a value type, so under buildptr usage this test is always true and
					// the run ends here with an exception.
					if (typeof(global::System.Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					folderGuid = (global::System.Guid)autoPtr;
				}
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				// url is resolved even when the override is off, because GetServiceUrl builds the
				// address from it together with nsName and useHTTPS.
				string url = (string)Url.GetValue(data);
				bool useHTTPS = (bool)UseHTTPS.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled)
				{
					LogDebug(data, "Url = " + url);
				}
				int timeout = (int)Timeout.GetValue(data);
				if (IsDebugEnabled)
				{
					LogDebug(data, "Timeout = " + timeout.ToString());
				}
				// Without a token the run stops before any proxy is created, so no request is made
				// without credentials.
				ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
				if (proxySecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				global::Brareza.WebServices.Item.ItemManagementService service = new global::Brareza.WebServices.Item.ItemManagementService();
				proxySecurityToken.SetAuthentication(service);
				// With the override on, requests go to Url exactly as entered; otherwise the
				// helper derives the address.
				if (overrideDefaultUrl)
				{
					service.Url = url;
				}
				else
				{
					service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
				}
				service.Timeout = timeout;
				if (IsDebugEnabled)
				{
					LogDebug(data, "Actual Url = " + service.Url);
				}
				ItemDetails[] returnValue; returnValue = service.GetItemsInFolder(folderGuid);
				// A non-null array is stored under Result. A null array leaves the variable
				// unwritten when CanReturnNull is true; otherwise it is logged and thrown, and the
				// catch logs it a second time.
				if (returnValue != null)
				{
					data[Result] = returnValue;
				}
				else
				{
					if (!CanReturnNull)
					{
						Exception excp = new Exception("Null return is not allowed");
						if (IsErrorEnabled)
							LogError(data, excp);
						throw excp;
					}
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
					LogError(data, "Exception at Run method with message :" + e.Message);
				}
				// A bare throw rethrows the same exception with its stack trace, so each failure
				// in the try block reaches the caller after its message is logged.
				throw;
			}
		}
	}
}
