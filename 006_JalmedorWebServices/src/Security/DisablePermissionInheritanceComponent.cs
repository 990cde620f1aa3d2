/*
 * Wraps the SOAP call DisablePermissionInheritance(itemGuid, actionFlag) as a workflow component
 * and stores its Boolean result in the process data under the name held in Result. Most setters
 * re-run validation, and RunValidation checks that both inputs are filled in and that Url is set
 * when OverrideDefaultUrl is on. WriteToStream and ReadFromStream persist the same named keys, and
 * GetAddedData advertises the Boolean output to the designer. Run resolves the inputs against the
 * runtime data, builds an authenticated proxy, sets its Url and timeout, calls the service, and
 * writes the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.Services;
using System.Web.Services.Protocols;

using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default;

using Alvovio.Workflow.Core;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.PropertySheets.Groups;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Security {
	/// <summary>
	/// Each PropertyPageJoin gathers the listed property categories onto one designer page, and
	/// PropertyPageOrder sets the page order.
	/// </summary>
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentName("DisablePermissionInheritanceComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Latest)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class DisablePermissionInheritanceComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {

		#region Fields
		/// <summary>
		/// When true, Run uses the resolved Url verbatim; when false, the Url value goes through
		/// GetServiceUrl with the server name and the HTTPS flag.
		/// </summary>
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// The service returns a bool, which cannot be null, so Run never reads this flag; it only
		/// sets the nullability reported by GetAddedData.
		/// </summary>
		private bool _canReturnNull = false;

		// Default values copied from from WSDL file
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), (((object)(10000))));

		/// <summary>
		/// Usage mode of itemGuid. Under UsedLiteralOnly an empty value is a must-fix reason, under
		/// UsedAndRequired it is reported without a BreakLevel, and under Ignored Run sends null.
		/// </summary>
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.UsedLiteralOnly;
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.String));
        /// <summary>
        /// Usage mode of actionFlag; since the value is an int, Ignored makes Run throw instead of
        /// substituting a default.
        /// </summary>
        private WebParamUsageType _usage_Input_actionFlag = WebParamUsageType.UsedLiteralOnly;
		/// <summary>
		/// Holds an int literal or a variable reference; Run unboxes it with (int), so it must
		/// resolve to a boxed Int32.
		/// </summary>
		private VariableOrValueDataType _actionFlag = new VariableOrValueDataType(typeof(int));

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Name of the data item that receives the Boolean result; GetAddedData declares nothing
		/// when it is null or empty.
		/// </summary>
		private string _Result = "DisablePermissionInheritanceComponentResult";
		#endregion

		#region Constructors

		/// <summary>
		/// Outside design mode Url keeps its empty default. In design mode the preset address is
		/// split on '/', which places the host at index 2 after the scheme entry and an empty
		/// entry; only the host is swapped for localhost, and joining with '/' restores the rest.
		/// </summary>
		public DisablePermissionInheritanceComponent()
		{
			// set default for component and default for Url
			if (DesignMode.IsInDesignMode)
			{
				
			  Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/SecurityManagementService.asmx";
				string thisurl = "http://10.104.127.31/brareza/asdk.ns/SecurityManagementService.asmx";
				String[] tokenList= thisurl.Split(new char[] { '/' });
				for(int i=0;i<tokenList.Length;i++){
					if(i==2){
						tokenList[i]="localhost";
					}
				}
				String url = String.Join("/",tokenList);
				// Replaces the default assigned above, leaving the localhost form as the
				// design-time default.
				Url.DefaultValue = url;

			} // else default is "" ok
		}
		#endregion

		#region Properties

        /// <summary>
		/// get/set the timeout
		/// </summary>
		[VariableType(typeof(System.Int32))]
		[VariableOrValueNotEmptyRule()]
        [Category("Others")]
		public VariableOrValueDataType Timeout {
			get {
				return _Timeout;
			}
			// Stores the value and calls IsValid(true) so validation follows each edit, as the
			// other setters do apart from OverrideDefaultUrl.
			set {
				_Timeout = value;
				IsValid(true);
			}
		}

		[Category("inputs"), VariableType(typeof(System.String))]
		public VariableOrValueDataType itemGuid {
			get {
				return _itemGuid;
			}
			set {
				_itemGuid = value;
				IsValid(true);
			}
		}
        /// <summary>
        /// Typed as int so that the designer offers int values, matching the (int) unboxing in Run.
        /// </summary>
        [Category("inputs"), VariableType(typeof(int))]
        public VariableOrValueDataType actionFlag
        {
            get
            {
                return _actionFlag;
            }
            set
            {
                _actionFlag = value;
                IsValid(true);
            }
        }
		/// <summary>
		/// get/set the url manually
		/// </summary>
		[Category("relative url"), PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl {
			get {
				return overrideDefaultUrl;
			}
			set {
				overrideDefaultUrl = value;
			}
		}

		/// <summary>
		/// get/set the ourl, which is relative to the NSAddress
		/// </summary>
		[Category("relative url"), PropertyIndex(1), VariableType(typeof(System.String)), HideIfValueIs("OverrideDefaultUrl", false)]		
		public VariableOrValueDataType Url {
			get {
				return _Url;
			}
			set {
				_Url = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// get/set if the result value will be allowed to return null
		/// </summary>
		[Category("outputs"), PropertyIndex(0)]
		public bool CanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// get/set result
		/// </summary>
		/// <summary>
		/// Bool Result = DisablePermissionInheritance( String itemGuid, Int32 actionFlag )
		/// </summary>
		[Category("outputs"),
		StringNotEmptyRule(),		
		VariableType(typeof(bool), false, true),
		  Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string Result {
			get {
				return _Result;
			}
			set {
				_Result = value;
				IsValid(true);
			}
		}
		#endregion

		#region Validation Methods
		/// <summary>
		/// Checks itemGuid, then actionFlag, then Url; an input that is not filled in adds a reason
		/// according to its usage mode, and an Ignored input adds nothing. Url is required only
		/// when overrideDefaultUrl is true.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			// Runtime validation on params: must be filled in
			if (!_itemGuid.IsFilledIn()) {
				if (_usage_Input_itemGuid == WebParamUsageType.UsedAndRequired) {
					reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
				} else if (_usage_Input_itemGuid == WebParamUsageType.UsedLiteralOnly) {
					reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.MustFixBeforeRun, new string[] { "itemGuid" }));
				}
			}
            if (!_actionFlag.IsFilledIn())
            {
                if (_usage_Input_actionFlag == WebParamUsageType.UsedAndRequired)
                {
                    reasons.Add(new InvalidReason(this, "'actionFlag' must be filled in", new string[] { "actionFlag" }));
                }
                else if (_usage_Input_actionFlag == WebParamUsageType.UsedLiteralOnly)
                {
                    reasons.Add(new InvalidReason(this, "'actionFlag' is empty", BreakLevel.MustFixBeforeRun, new string[] { "actionFlag" }));
                }
            }
			// if URL changes to be manual, the Url must be filled
			if ((overrideDefaultUrl) && (!_Url.IsFilledIn())) {
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.MustFixBeforeRun, new string[] { "Url" }));
			}
			return reasons.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members

		/// <summary>
		/// Write info into stream
		/// </summary>
		/// <param name="stream"></param>

		public override void WriteToStream(ObjectWriteStream stream) {
			// Writes base state first, then each field under the key ReadFromStream looks up, so
			// keys must be renamed in both places together.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);

			stream.AddValue("_itemGuid", _itemGuid);
            stream.AddValue("_usage_Input_actionFlag", _usage_Input_actionFlag);

			stream.AddValue("_actionFlag", _actionFlag);
		}

		/// <summary>
		/// Read info from stream
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream) {
			// Most keys are guarded by ContainsValue, so a missing key keeps the field
			// initialiser; _Timeout and _Result are read without that check.
			base.ReadFromStream(stream);

			if (stream.ContainsValue("_Url"))
				{ _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)); }
			
			if (stream.ContainsValue("overrideDefaultUrl"))
				{ overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl"); }
			
			// used in the service calls
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_canReturnNull"))
				{ _canReturnNull = stream.GetBoolean("_canReturnNull"); }
			
			_Result = (string)stream.GetValue("_Result", typeof(string));

			// for newer versions
			if (stream.ContainsValue("_usage_Input_itemGuid"))
				{ _usage_Input_itemGuid = WebParamUsageType.UsedLiteralOnly; }
			
			if (stream.ContainsValue("_itemGuid"))
				{ _itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)); }

            // A present usage key sets UsedLiteralOnly rather than the stored value, the same as
            // for itemGuid just above.
            if (stream.ContainsValue("_usage_Input_actionFlag"))
            { _usage_Input_actionFlag = WebParamUsageType.UsedLiteralOnly; }

			if (stream.ContainsValue("_actionFlag"))
            { _actionFlag = (VariableOrValueDataType)stream.GetValue("_actionFlag", typeof(VariableOrValueDataType)); }

		}

		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Gets the added data
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData() {
			// Declares the Boolean output that Run always writes under the Result name; a null or
			// empty name yields an empty array.
			List<DataDefinition> returnValues = new List<DataDefinition>();
			if (Result != null && Result != string.Empty) {
				returnValues.Add(new DataDefinition(Result, typeof(Boolean), false, CanReturnNull));
			}
			return returnValues.ToArray();
		}

		#endregion

		#region Run method

		/// <summary>
		/// Run the process
		/// </summary>
		/// <param name="data"></param>
		public override void Run(IData data) {
			try {

				object defaultValue = null;
				// Resolved before the usage check; under Ignored it is replaced with null, because
				// string is not a value type.
				string _tmp_itemGuid = (string)itemGuid.GetValue(data);
				if (_usage_Input_itemGuid != WebParamUsageType.Ignored) {
					if (IsDebugEnabled) {
						if (_tmp_itemGuid != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), _tmp_itemGuid));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
						}
					} 
				} else {
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					} else {
						_tmp_itemGuid = (string)defaultValue;
					}
				}
			// Unboxing happens here, before the usage check, so a null value or a non-Int32 value
			// throws at this line; the outer catch logs that exception and rethrows it.
			int _tmp_actionFlag = (int)actionFlag.GetValue(data);
				if (_usage_Input_actionFlag != WebParamUsageType.Ignored) {
					if (IsDebugEnabled) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "actionFlag", typeof(int), _tmp_actionFlag));
					} 
				} else {
					// typeof(int).IsValueType is true, so an Ignored actionFlag ends Run with this
					// exception.
					if (typeof(int).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					} else {
						_tmp_actionFlag = (int)defaultValue;
					}
				}
				// get notification server address
				String nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) {
					LogDebug(data, "nsName = " + nsName);
				}

				// Resolved whether or not the override is on; without the override it is one of
				// the inputs to GetServiceUrl.
				String urlOverride = (String)Url.GetValue(data);

				bool useHTTPS = (bool)UseHTTPS.GetValue(data);

				if (IsDebugEnabled) {
					LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if (IsDebugEnabled) {
					LogDebug(data, "Url = " + urlOverride);
				}

				// Timeout param
				int _Timeout_value = (int)Timeout.GetValue(data);
				if (IsDebugEnabled) {
					LogDebug(data, "Timeout = " + _Timeout_value.ToString());
				}

				// get the SecurityToken with the credentials
				ProxySecurityToken securityToken = GetSecurityToken(data);
				// Without a token from GetSecurityToken the call has no credentials, so Run stops
				// before building the proxy.
				if (securityToken == null) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// create Service
				SecurityManagementService proxy = new SecurityManagementService();
				securityToken.SetAuthentication(proxy);

				// Credentials have already been applied; from here on, only the endpoint and the
				// timeout still have to be set.
				if (overrideDefaultUrl) {
					proxy.Url = urlOverride;
				} else {
					proxy.Url = ASDKServiceHelper.GetServiceUrl(urlOverride, nsName, useHTTPS);
				}

				proxy.Timeout = _Timeout_value;

				if (IsDebugEnabled) {
					LogDebug(data, "Actual Url = " + proxy.Url);
				}

				// now build web service call

				bool DisablePermissionInheritanceResult = proxy.DisablePermissionInheritance(_tmp_itemGuid, _tmp_actionFlag );

				// The bool result is always stored, and because it cannot be null no null check is
				// needed here.
				data[Result] = DisablePermissionInheritanceResult; 

				if (IsDebugEnabled) {
					LogDebug(data, "done!");
				}
			} catch (Exception ex) {
				// Logs only the message of the exception and then rethrows the original with a
				// bare throw, which keeps its stack trace.
				if (IsErrorEnabled) {
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}

		#endregion
	}
}
