/*
 * Renames one item through a web service call. Designer-bound values for an item Guid, a new name,
 * a timeout and an optional explicit URL are resolved against the process data in Run and passed
 * to ItemManagementService.RenameItem. RunValidation reports empty inputs from the same fields.
 * WriteToStream and ReadFromStream persist those fields under fixed string keys, so the keys must
 * match on both sides. Run needs a security token supplied earlier in the process and throws
 * before calling the service if none is found.
 */
using System;
using System.ComponentModel;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
namespace Jalmedor.WebServices.Item
{
	/// <summary>
	/// The categories joined into pages here are the ones the properties below use: "inputs" for
	/// itemGuid and newName, "relative url" for OverrideDefaultUrl and Url, and "Others" for
	/// Timeout.
	/// </summary>
	[PropertyPageOrder(new string[] {
		"Configuration",  
		"Advanced",
		"Params Usage",
		"Notification Server",
		"Settings" })]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params",
		"output params"})]
	[PropertyPageJoin("Configuration", new string[] {"relative url",
		"headers",
		"inputs","outputs"})]
	[ComponentName("RenameItemComponent (SMP 7)")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ASDK7)]
	public class RenameItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// Decides in Run whether Url is used as the service address as is, or only as an input to
		// ASDKServiceHelper.GetServiceUrl; it also makes an empty Url a validation reason.
		bool overrideDefaultUrl;
		// Starts as the literal 10000; Run casts the resolved value to int and assigns it to the
		// proxy's Timeout.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), (Int32)10000);
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// With Required, an empty itemGuid gives a default-level reason, and with Requested a
		// BreakLevel.Low one. With Ignored, Run replaces the resolved value with the null default.
		JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = JalteZa.Framework.WebParamUsageType.Requested;
		// Holds a Guid, so Run unboxes the resolved value directly to System.Guid.
		VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
		JalteZa.Framework.WebParamUsageType _usage_Input_newName = JalteZa.Framework.WebParamUsageType.Requested;
		VariableOrValueDataType _newName = new VariableOrValueDataType(typeof(string));
		// Only in design mode, the default Url is rewritten so that its host becomes localhost.
		public RenameItemComponent()
		{
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx"; {
				string uri = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string[] split = uri.Split('/');
				for(int i=0; i<split.Length; i++)
				{
					if(i==2)
					{
						split[i] ="localhost";
					}
				}
				string result = String.Join("/",split);
				Url.DefaultValue = result;
				}
			}
		}
		// Like the other VariableOrValue setters, this one calls IsValid(true) after storing the
		// value. OverrideDefaultUrl's setter does not, although RunValidation reads that flag.
		[CategoryAttribute("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(Int32), false, false)]
      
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
		[CategoryAttribute("inputs")]
		[VariableType(typeof(System.Guid), false, false)]
      
		public VariableOrValueDataType itemGuid
		{
			get
			{
				return _itemGuid;
			}
			set
			{
				_itemGuid = value;
				this.IsValid(true);
			}
		}
		[CategoryAttribute("inputs")]
		[VariableType(typeof(string), false, false)]
      
		public VariableOrValueDataType newName
		{
			get
			{
				return _newName;
			}
			set
			{
				_newName = value;
				this.IsValid(true);
			}
		}
		[
   CategoryAttribute("relative url")]
		[PropertyIndex(0)]
		[DefaultValueAttribute(false)]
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
		// Hidden in the designer while OverrideDefaultUrl is false. Run still resolves it in that
		// case and passes it to GetServiceUrl.
		[
   CategoryAttribute("relative url")]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		[HideIfValueIsAttribute("OverrideDefaultUrl", false)]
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
      
		// Collects every reason rather than stopping at the first, each tagged with the property
		// it concerns. For example, an empty itemGuid with Requested usage, a filled newName and
		// no override yield a single Low reason for "itemGuid". An empty Url counts only while
		// OverrideDefaultUrl is set.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_itemGuid.IsFilledIn())
			{
				if (_usage_Input_itemGuid == JalteZa.Framework.WebParamUsageType.Required)
					reasons.Add(new InvalidReason(this,"'itemGuid' must be filled in", new string[]{"itemGuid"}));
				else if (_usage_Input_itemGuid == JalteZa.Framework.WebParamUsageType.Requested)
					reasons.Add(new InvalidReason(this,"'itemGuid' is empty",BreakLevel.Low, new string[]{"itemGuid"}));
			}
			if (!_newName.IsFilledIn())
			{
				if (_usage_Input_newName == JalteZa.Framework.WebParamUsageType.Required)
					reasons.Add(new InvalidReason(this,"'newName' must be filled in", new string[]{"newName"}));
				else if (_usage_Input_newName == JalteZa.Framework.WebParamUsageType.Requested)
					reasons.Add(new InvalidReason(this,"'newName' is empty",BreakLevel.Low, new string[]{"newName"}));
			}
			if((this.overrideDefaultUrl==true) && !_Url.IsFilledIn())
				reasons.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Low,new string[]{"Url"}));
			return reasons.GetInvalidReasons();
		}
		// Base state goes first, then each field under the key that ReadFromStream looks up by the
		// same string.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url",_Url);
			stream.AddValue("overrideDefaultUrl",this.overrideDefaultUrl);
			stream.AddValue("_Timeout",_Timeout);
			stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
			stream.AddValue("_itemGuid",_itemGuid);
			stream.AddValue("_usage_Input_newName", this._usage_Input_newName);
			stream.AddValue("_newName",_newName);
		}
		// Reads base state first, mirroring WriteToStream. A key absent from the stream leaves the
		// field's initializer value in place. "_Timeout" is fetched without a ContainsValue check,
		// so the stream is expected to carry it.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url")) {
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl")) {
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_usage_Input_itemGuid")) {
				this._usage_Input_itemGuid = WebParamUsageType.Requested;
			}
			if(stream.ContainsValue("_itemGuid")) {
				this._itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_newName")) {
				this._usage_Input_newName = WebParamUsageType.Requested;
			}
			if(stream.ContainsValue("_newName")) {
				this._newName = (VariableOrValueDataType)stream.GetValue("_newName", typeof(VariableOrValueDataType));
			}
		}
			// Every value is resolved and cast before the service is touched, so a bad value fails
			// before any call is made. Then the token is fetched, the proxy is built and
			// authenticated, URL and timeout are set, and RenameItem is invoked once.
			public override void Run(JalteZa.Core.Data.IData data)
			{
			try
			{
				{
					object defaultValue = null;
					// Construct "Input Params" variables to pass to logic server side web service method
					System.Guid _itemGuid_Value = (System.Guid)this.itemGuid.GetValue(data);
					if(_usage_Input_itemGuid != JalteZa.Framework.WebParamUsageType.Ignored)
					{
						if(IsDebugEnabled)
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), _itemGuid_Value));
					}
					else
					{
						// Guid is a value type, so Ignored usage for itemGuid always ends in this
						// exception instead of unboxing the null default.
						if(typeof(System.Guid).IsValueType)
							throw new Exception("ValueType webparam cannot be ignored");
						_itemGuid_Value = (System.Guid)defaultValue;
					}
					string _newName_Value = (string)this.newName.GetValue(data);
					if(_usage_Input_newName != JalteZa.Framework.WebParamUsageType.Ignored)
					{
						if(IsDebugEnabled)
						{
							if(_newName_Value != null)
								LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "newName", typeof(String), _newName_Value));
							else
								LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "newName", typeof(String)));
						}
					}
					else
					{
						if(typeof(string).IsValueType)
							throw new Exception("ValueType webparam cannot be ignored");
						_newName_Value = (string)defaultValue;
					}
					// Read with as, so a resolved value that is not a string becomes null rather
					// than throwing.
					string nsName = NotificationServerName.GetValue(data) as string;
					if(IsDebugEnabled)
						LogDebug(data, "nsName = " + nsName);
					string url = (string) Url.GetValue(data);
					bool useHTTPS = (bool) UseHTTPS.GetValue(data);
					if(IsDebugEnabled)
						LogDebug(data, "overrideDefaultUrl = "+this.overrideDefaultUrl);
					if(IsDebugEnabled)
						LogDebug(data, "Url = "+url);
					int timeOut = (int) Timeout.GetValue(data);
					if(IsDebugEnabled)
						LogDebug(data, "Timeout = "+ timeOut);
					//Logon to the ns
					JalteZa.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
					// The token is needed to authenticate the proxy, so without it the call is
					// refused before any proxy is created.
					if(securityToken == null)
					{
						throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
					}
					// Create web service object
					ItemManagementService _ItemManagementService = new ItemManagementService();
					//Apply token
					securityToken.SetAuthentication(_ItemManagementService);
					// Without an override, the address is built by GetServiceUrl from the resolved
					// Url, the server name and the HTTPS flag; the result is logged as "Actual
					// Url".
					if(overrideDefaultUrl)
					{
						_ItemManagementService.Url = url;
					}
					else
					{
						//Set url to point to Brareza web service
						_ItemManagementService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
					}
					_ItemManagementService.Timeout = timeOut;
					if(IsDebugEnabled)
						LogDebug(data, "Actual Url = "+ _ItemManagementService.Url);
				// Invoke the webservice on NS
		#pragma warning disable 168
					_ItemManagementService.RenameItem(_itemGuid_Value, _newName_Value);
		#pragma warning restore 168
		
			if(IsDebugEnabled)
				LogDebug(data, "done!");
			}
			}
			catch(Exception ex)
			{
				if(IsErrorEnabled)
					LogError(data, "Exception at Run method with message :" + ex.Message);
				// A bare throw rethrows the same exception object, keeping its original stack
				// trace for the caller.
				throw;
			}
		}
	}
}
