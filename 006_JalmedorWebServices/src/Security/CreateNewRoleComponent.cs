/*
 * Wraps one SOAP call, CreateNewRole(roleName, roleDescription), as a workflow component. The
 * call's string result is stored in the process data under the name held in Result. The designer
 * edits the properties. Most setters re-run validation through IsValid(true), and RunValidation
 * reports empty inputs, or an empty Url when OverrideDefaultUrl is on. WriteToStream and
 * ReadFromStream persist the same named keys, and GetAddedData tells the designer which data item
 * Run will add. Run resolves each input against the runtime data, builds an authenticated proxy,
 * sets its Url and timeout, calls the service, and then writes or rejects the result.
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
	/// Each PropertyPageJoin gathers the listed property categories, which the properties below
	/// use, onto one designer page, and PropertyPageOrder sets the order of those pages.
	/// </summary>
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[ComponentName("CreateNewRoleComponent (SMP 7)")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Latest)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class CreateNewRoleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {

		#region Fields
		/// <summary>
		/// When true, Run sends the call to the resolved Url exactly as given; when false, the Url
		/// value goes through ASDKServiceHelper.GetServiceUrl together with the server name and the
		/// HTTPS flag.
		/// </summary>
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// Read in Run only when the service returns null: false makes a null result throw. It also
		/// sets the nullability of the DataDefinition that GetAddedData reports.
		/// </summary>
		private bool _canReturnNull = false;

		// Default values copied from from WSDL file
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), (((object)(10000))));

		/// <summary>
		/// Usage mode of roleName. Under UsedLiteralOnly an empty value is a must-fix reason, under
		/// UsedAndRequired it is reported through the overload without a BreakLevel, and under
		/// Ignored Run sends null instead.
		/// </summary>
		private WebParamUsageType _usage_Input_roleName = WebParamUsageType.UsedLiteralOnly;
		/// <summary>
		/// Holds either a literal or a variable reference; Run resolves it with GetValue(data) and
		/// casts the result to string.
		/// </summary>
		private VariableOrValueDataType _roleName = new VariableOrValueDataType(typeof(System.String));

		private WebParamUsageType _usage_Input_roleDescription = WebParamUsageType.UsedLiteralOnly;
		private VariableOrValueDataType _roleDescription = new VariableOrValueDataType(typeof(System.String));

		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
		/// <summary>
		/// Name of the process data item that receives the call result; GetAddedData declares no
		/// output when this is null or empty.
		/// </summary>
		private string _Result = "CreateNewRoleComponentResult";
		#endregion

		#region Constructors

		/// <summary>
		/// Outside design mode Url keeps its empty default. In design mode the preset address is
		/// split on '/', which yields the scheme with its colon, an empty string, the host at index
		/// 2, and then the path parts. Only the host entry is replaced with localhost, and
		/// String.Join puts the slashes back, so the scheme and path stay unchanged.
		/// </summary>
		public CreateNewRoleComponent()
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
				// Replaces the default assigned just above, so only the localhost form remains as
				// the design-time default.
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
			// Like most setters here, this one stores the value and calls IsValid(true), so the
			// validation state follows every edit; OverrideDefaultUrl's setter does not
			// revalidate.
			set {
				_Timeout = value;
				IsValid(true);
			}
		}

		[VariableType(typeof(System.String))]
		[Category("inputs")]
		public VariableOrValueDataType roleName {
			get {
				return _roleName;
			}
			set {
				_roleName = value;
				IsValid(true);
			}
		}
        [Category("inputs"), VariableType(typeof(System.String))]
        public VariableOrValueDataType roleDescription
        {
			get {
				return _roleDescription;
			}
			set {
				_roleDescription = value;
				IsValid(true);
			}
		}

		/// <summary>
		/// get/set the url manually
		/// </summary>
		[DefaultValue(false), PropertyIndex(0)]
		[Category("relative url")]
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
		/// String Result = CreateNewRole( String roleName, String roleDescription )
		/// </summary>
		[Category("outputs"), VariableType(typeof(System.String), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), StringNotEmptyRule()]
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
		/// Checks roleName, then roleDescription, then Url. An input that is not filled in adds a
		/// reason according to its usage mode, and an Ignored input adds nothing. Url is required
		/// only when overrideDefaultUrl is true, because otherwise its value is only one argument
		/// to GetServiceUrl.
		/// </summary>
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();
			// Runtime validation on params: must be filled in
			if (!_roleName.IsFilledIn()) {
				if (_usage_Input_roleName == WebParamUsageType.UsedAndRequired) {
					reasons.Add(new InvalidReason(this, "'roleName' must be filled in", new string[] { "roleName" }));
				} else if (_usage_Input_roleName == WebParamUsageType.UsedLiteralOnly) {
					reasons.Add(new InvalidReason(this, "'roleName' is empty", BreakLevel.MustFixBeforeRun, new string[] { "roleName" }));
				}
			}
			if (!_roleDescription.IsFilledIn()) {
				if (_usage_Input_roleDescription == WebParamUsageType.UsedAndRequired) {
					reasons.Add(new InvalidReason(this, "'roleDescription' must be filled in", new string[] { "roleDescription" }));
				} else if (_usage_Input_roleDescription == WebParamUsageType.UsedLiteralOnly) {
					reasons.Add(new InvalidReason(this, "'roleDescription' is empty", BreakLevel.MustFixBeforeRun, new string[] { "roleDescription" }));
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
			// Base state is written first, then each field under a key that ReadFromStream looks
			// up by the same name, so renaming a key here means renaming it there too.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_roleName", _usage_Input_roleName);

			stream.AddValue("_roleName", _roleName);
			stream.AddValue("_usage_Input_roleDescription", _usage_Input_roleDescription);

			stream.AddValue("_roleDescription", _roleDescription);
		}

		/// <summary>
		/// Read info from stream
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream) {
			// Keys are read by name. Most reads are guarded by ContainsValue, so a missing key
			// keeps the field initialiser, but _Timeout and _Result are read without that check.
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
			if (stream.ContainsValue("_usage_Input_roleName"))
				{ _usage_Input_roleName = WebParamUsageType.UsedLiteralOnly; }
			
			if (stream.ContainsValue("_roleName"))
				{ _roleName = (VariableOrValueDataType)stream.GetValue("_roleName", typeof(VariableOrValueDataType)); }

			// When a usage key is present, the field is set to UsedLiteralOnly rather than to the
			// stored value, as is done for roleName above.
			if (stream.ContainsValue("_usage_Input_roleDescription"))
				{ _usage_Input_roleDescription = WebParamUsageType.UsedLiteralOnly; }
			
			if (stream.ContainsValue("_roleDescription"))
				{ _roleDescription = (VariableOrValueDataType)stream.GetValue("_roleDescription", typeof(VariableOrValueDataType)); }
		}

		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Gets the added data
		/// </summary>
		/// <returns></returns>
		public DataDefinition[] GetAddedData() {
			// Declares the one string output that Run writes under the Result name, nullable when
			// CanReturnNull is set; a null or empty name yields an empty array.
			List<DataDefinition> returnValues = new List<DataDefinition>();
			if (Result != null && Result != string.Empty) {
				returnValues.Add(new DataDefinition(Result, typeof(String), false, CanReturnNull));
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
			// Any exception from the steps below is logged with its message and then rethrown with
			// a bare throw, which keeps the original stack trace.
			try {

				object defaultValue = null;
				// The value is resolved before the usage check, so GetValue runs even for an
				// Ignored input. Ignored then replaces the value with null, because string is not
				// a value type.
				string _tmp_roleName = (string)roleName.GetValue(data);
				if (_usage_Input_roleName != WebParamUsageType.Ignored) {
					if (IsDebugEnabled) {
						if (_tmp_roleName != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "roleName", typeof(string), _tmp_roleName));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "roleName", typeof(string)));
						}
					} 
				} else {
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					} else {
						_tmp_roleName = (string)defaultValue;
					}
				}
			string _tmp_roleDescription = (string)roleDescription.GetValue(data);
				if (_usage_Input_roleDescription != WebParamUsageType.Ignored) {
					if (IsDebugEnabled) {
						if (_tmp_roleDescription != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "roleDescription", typeof(string), _tmp_roleDescription));
						} else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "roleDescription", typeof(string)));
						}
					} 
				} else {
					if (typeof(string).IsValueType) {
						throw new Exception("ValueType webparam cannot be ignored");
					} else {
						_tmp_roleDescription = (string)defaultValue;
					}
				}
				// get notification server address
				String nsName = NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) {
					LogDebug(data, "nsName = " + nsName);
				}

				// Url is resolved whether or not the override is on; without the override it is
				// handed to GetServiceUrl along with nsName and useHTTPS.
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
				// here before any proxy is built.
				if (securityToken == null) {
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// create Service
				SecurityManagementService proxy = new SecurityManagementService();
				// Credentials go onto the proxy before its Url and Timeout are set.
				securityToken.SetAuthentication(proxy);

				if (overrideDefaultUrl) {
					proxy.Url = urlOverride;
				} else {
					proxy.Url = ASDKServiceHelper.GetServiceUrl(urlOverride, nsName, useHTTPS);
				}

				// Taken from the Timeout property, whose initial value is 10000.
				proxy.Timeout = _Timeout_value;

				if (IsDebugEnabled) {
					LogDebug(data, "Actual Url = " + proxy.Url);
				}

				// now build web service call
				string CreateNewRoleResult = proxy.CreateNewRole(_tmp_roleName, _tmp_roleDescription);

				// A non-null result is written under the Result name. A null result leaves data
				// unchanged when CanReturnNull is true. Otherwise it is logged and thrown, and the
				// outer catch logs it a second time and rethrows it.
				if (CreateNewRoleResult != null) {
					data[Result] = CreateNewRoleResult;
				} else if (!CanReturnNull) {
					Exception ex = new Exception("Null return is not allowed");
					if (IsErrorEnabled) {
						LogError(data, ex);
					}
					throw ex;
				}

				if (IsDebugEnabled) {
					LogDebug(data, "done!");
				}
			} catch (Exception ex) {
				if (IsErrorEnabled) {
					LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}

		#endregion
	}
}
