/*
 * Wraps one call to the hierarchy management web service's GetEnabledHierarchyEditableProperties
 * as a workflow component whose item input is a string rather than a Guid, and writes the returned
 * string array into a named variable. The properties set in the designer are the item value, the
 * timeout, the URL override, the result name and the null handling. RunValidation checks them, and
 * WriteToStream and ReadFromStream save and restore them under matching keys. At run time Run
 * resolves each value against the current IData, requires a security token from the base class,
 * points the proxy at either the override URL or one built from the Notification Server name and
 * HTTPS flag, and stores the result. GetAddedData declares that output under the same Result name
 * that Run writes to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

// JalteZa

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Variables;
using JalteZa.Framework;
using JalteZa.Framework.Utilities.Xml;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Brareza.ASDKGenerator7;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.WebParams;
using JalteZa.Components.Default.Security;


namespace Jalmedor.WebServices.Hierarchy
{
	/// <summary>
	/// The Category names on the properties below ("relative url", "inputs", "outputs", "Others")
	/// are the ones these PropertyPageJoin attributes gather into the Configuration and Advanced
	/// pages.
	/// </summary>
	[ComponentName("GetEnabledHierarchyEditablePropertiesComponent1 (SMP 7)")]
	[PropertyPageJoin("Params Usage", new string[] {"input params","output params"})]
	[PropertyPageJoin("Configuration", new string[] {"relative url","headers","inputs","outputs"})]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetEnabledHierarchyEditablePropertiesComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// Backing field for OverrideDefaultUrl, which Run and RunValidation read directly. When it
		// is false, the Url value goes through ASDKServiceHelper.GetServiceUrl instead of being
		// used as the address.
		private bool overrideDefaultUrl;

        public GetEnabledHierarchyEditablePropertiesComponent1()
		{
			// The default URL is set only in design mode, and the first assignment is replaced by
			// the localhost form built below.
			if (DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				string urlstr = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
				// Splitting on '/' gives "http:", an empty string, the host, then the path
				// segments, so index 2 is the host.
				string[] urlstrs = urlstr.Split('/');
				for (int i = 0; i < urlstrs.Length; i++)
				{
					switch (i)
					{
						case 2:
							{
								urlstrs[i] = "localhost";
								break;
							}
					}
				}
				// Joining with '/' turns the empty segment back into the double slash, so only the
				// host part becomes localhost.
				string newurl = string.Join("/", urlstrs);
				Url.DefaultValue = newurl;
			}
		}

		#region ISinglePathComponent Members

		// Defaults to 10000 and is resolved on each run before being assigned to the proxy's
		// Timeout. VariableOrValueNotEmptyRule keeps it from being blank.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false, null)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
		
		#endregion

		#region Input Params

		// Only ever set to UseTool in this class, yet RunValidation and Run both branch on it.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.UseTool;
		// Typed as string, so Run casts the resolved value to string, and a variable holding null
		// passes through to the service call.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));

		[Category("inputs")]
		[VariableType(typeof(string), false, false, null)]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set { _itemGuid = value; IsValid(true); }
		}

		#endregion

		#region Config Params

		/// <summary>
		/// If this is set, we will use user input to override the value we automatically generate.
		/// </summary>
		[PropertyIndex(0)]
		[DefaultValue(false)]
		[Category("relative url")]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		/// <summary>
		/// The web server address of the target service; i.e., http://myWebSite.com/myService.asmx
		/// </summary>
		
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		// HideIfValueIs hides this field while OverrideDefaultUrl is false, but Run still reads
		// the value and passes it to GetServiceUrl in that case.
		[PropertyIndex(1)]
		[Category("relative url")]
		[VariableType(typeof(string), false, false, null)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		#endregion

		#region Output Params

		// When false, a null response makes Run throw. When true, a null response leaves the
		// Result variable unwritten. The flag is also passed to the DataDefinition in
		// GetAddedData.
		private bool _canReturnNull;

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}

		// Names the variable that Run writes into and GetAddedData declares, and
		// StringNotEmptyRule keeps it from being empty.
		private string _Result = "GetEnabledHierarchyEditablePropertiesComponent1Result";

		[StringNotEmptyRule]
		[Category("outputs")]
		[VariableType(typeof(string), true, true, null)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		#endregion

		#region Validation

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			
			#region Validate Input Params

			// An unfilled itemGuid is reported with BreakLevel.None under UseTool and through the
			// shorter InvalidReason overload under ForwardFromVariable. Any other usage adds no
			// reason.
			if (!_itemGuid.IsFilledIn())
            {
                if (_usage_Input_itemGuid == WebParamUsageType.ForwardFromVariable)
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
                else if (_usage_Input_itemGuid == WebParamUsageType.UseTool)
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, "itemGuid"));
            }

            #endregion

            #region Validate Service Params
            
			// A URL is required only when it replaces the generated one.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			}

			#endregion

			return reasons.GetInvalidReasons();
		}

		#endregion

		#region Custom IStorable

		// Each key written here must match the key read in ReadFromStream, and the base state goes
		// first in both methods.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
	
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Fields read under ContainsValue keep their initializer values when the key is
			// absent, while _Timeout and _Result are read without that check.
			if (stream.ContainsValue("_Url")) _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");			

			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string)stream.GetValue("_Result", typeof(string));

            // When the usage key is present, the field is set to UseTool rather than to the stored
            // value.
            if (stream.ContainsValue("_usage_Input_itemGuid")) this._usage_Input_itemGuid = WebParamUsageType.UseTool;
            if (stream.ContainsValue("_itemGuid")) this._itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
	
		}

		#endregion

		#region Execution

		// Returns one definition for the Result variable, or an empty array when Result is null or
		// empty, and its nullable flag follows CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			if (Result != null && Result != "")
            {
				data.Add(new DataDefinition(Result, typeof(string), true, CanReturnNull));
			}
			return data.ToArray();
		}

		public override void Run(IData data)
		{
			try
			{

                // Get Input Params

                object param = null;
                string settingGuid;

                // The value is read before usage is checked, so under Ignore it is overwritten
                // below.
                settingGuid = (string)itemGuid.GetValue(data);
                if (_usage_Input_itemGuid != WebParamUsageType.Ignore)
                {
                    if (IsDebugEnabled)
                    {
                        // The null check keeps the debug line readable, logging "value is NULL"
                        // instead of an empty value.
                        if (settingGuid != null) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), settingGuid));
                        else LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                    }
                }
                else
                {
                    // String is a reference type, so this check never throws, and Ignore sends
                    // null to the service.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    settingGuid = (string)param;
                }

				// Get NS Name

				string nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				
				// Get Url
				string url = (string)Url.GetValue(data);
                // NotificationServerName and UseHTTPS come from the base component and matter only
                // when the URL is not overridden.
                bool https = (bool)UseHTTPS.GetValue(data);

				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + url);
				
				// Get Timeout
				int timeout = (int)Timeout.GetValue(data);				
				if (IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);

				// Get Security Token
				ProxySecurityToken secToken = base.GetSecurityToken(data);				
				// Credentials are mandatory, and without a token the service is never called.
				if (secToken == null) { throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); }

                // Call WS
				
				HierarchyManagementService ws = new HierarchyManagementService();
				// Authentication is applied to the proxy before its URL and timeout are set.
				secToken.SetAuthentication(ws);

				if (overrideDefaultUrl)
				{
					ws.Url = url;
				}
				else
				{
					// Builds the address from the designer URL value, the Notification Server name
					// and the HTTPS flag.
					ws.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, https);
				}
				
				ws.Timeout = timeout;
				if (IsDebugEnabled) LogDebug(data, "Actual Url = " + ws.Url);

				string[] output = ws.GetEnabledHierarchyEditableProperties(settingGuid);

				// Output

				if (output != null)
				{
					// The whole array is stored under the variable named by Result.
					data[Result] = output;
				}
				else
				{
					// A null response with CanReturnNull set is accepted, and no variable is
					// written.
					if (!CanReturnNull)
					{
						Exception exception = new Exception("Null return is not allowed");
						if (IsErrorEnabled) LogError(data, exception);
						throw exception;
					}
				}

				if (IsDebugEnabled) LogDebug(data, "done!");

			}
			catch (Exception e)
			{
				// Logs only the message, then the bare throw passes the original exception and
				// stack trace to the caller. A null-return exception is therefore logged twice.
				if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + e.Message);
				throw;
			}
		}

		#endregion		
	}
}
