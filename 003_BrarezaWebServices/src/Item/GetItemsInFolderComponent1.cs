/*
 * Calls GetItemsInFolder on an ItemManagementService proxy, passing the folder identifier as a
 * string, and stores the returned ItemDetails array in a process variable. Properties are
 * validated by RunValidation, saved by WriteToStream and restored by ReadFromStream under matching
 * keys, while GetAddedData declares the output variable named by Result. Run resolves the inputs
 * from the IData, builds and authenticates the proxy, picks the URL and timeout, calls the service
 * and applies the CanReturnNull rule to a null reply.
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
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Brareza.Web Services.Item")]
	public class GetItemsInFolderComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		private bool overrideDefaultUrl;

		// Defaults to the constant 10000; the not-empty rule requires a value, which Run casts to
		// int for the proxy timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);

		// The default autoptr makes an empty folderGuid a BreakLevel.Min reason; under buildptr,
		// Run passes null instead of the configured value.
		private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.autoptr;
		// Typed as string, so Run casts the resolved value to string and a null value is passed
		// through to the service.
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		private bool _canReturnNull = false;

		// Variable name that Run writes and GetAddedData declares, defaulting to the class name
		// plus "Result".
		private string _Result = "GetItemsInFolderComponent1Result";
		// Shown only while OverrideDefaultUrl is true; Run still resolves it in both cases.
		[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[Category("relative url")]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}

		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				// Unlike the other setters, this one does not call IsValid(true) after storing the
				// value.
				overrideDefaultUrl = value;
			}
		}

		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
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

		[Category("Others")]
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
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

		[PropertyIndex(0)]
		[Category("outputs")]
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

		[VariableType(typeof(ItemDetails), true, true)]
		[EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule]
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

		public GetItemsInFolderComponent1()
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

		// Every failing check adds its own reason. folderGuid is checked only for input or autoptr
		// usage, with autoptr reported at BreakLevel.Min, and Url is required only while the
		// override flag is set.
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

		// The base stream is written first; the seven keys here are the ones ReadFromStream looks
		// for.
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

		// Presence checks let an older stream without a key keep the field initializer; _Timeout
		// and _Result are fetched without a check.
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

		// Produces nothing when Result is null or empty; otherwise it produces one ItemDetails
		// definition named by Result, nullable as CanReturnNull says.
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
				// A string cast accepts null, so an unset value reaches the debug log as NULL and
				// is then sent to the service.
				string folderGuid = (string)this.folderGuid.GetValue(data);
				if (_usage_Input_folderGuid != WebParamUsageType.buildptr)
				{
					if (IsDebugEnabled)
					{
						if (folderGuid != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), (string)folderGuid));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so this test is false; buildptr usage replaces
					// folderGuid with null from autoPtr.
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					folderGuid = (string)autoPtr;
				}
				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled)
				{
					LogDebug(data, "nsName = " + nsName);
				}
				// Resolved regardless of the override, since GetServiceUrl combines it with nsName
				// and useHTTPS when the override is off.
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
				// A null token ends the run before the proxy exists.
				ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
				if (proxySecurityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				global::Brareza.WebServices.Item.ItemManagementService service = new global::Brareza.WebServices.Item.ItemManagementService();
				proxySecurityToken.SetAuthentication(service);
				// Override on: Url is used exactly as entered. Override off: the helper derives
				// the address from Url, the server name and the HTTPS flag.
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
				// A null reply is allowed only with CanReturnNull, and then the variable stays
				// unwritten; otherwise the exception is logged here and again in the catch block.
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
				// A bare throw keeps the original stack trace while every failure above is logged
				// once more with its message.
				throw;
			}
		}
	}
}
