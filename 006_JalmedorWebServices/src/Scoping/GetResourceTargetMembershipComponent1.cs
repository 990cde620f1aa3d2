/*
 * Wraps the scoping service's GetResourceTargetMembership call as a workflow component whose input
 * is held and sent as a string rather than a Guid. RunValidation checks the settings chosen in the
 * designer, WriteToStream and ReadFromStream persist them under fixed keys, and GetAddedData
 * declares the Guid result variable for later steps. Run resolves each setting against the IData
 * and obtains credentials from GetSecurityToken. It then configures a ScopingManagementService
 * proxy's endpoint and timeout, calls the service, and either writes the returned Guid array to
 * data or throws when a null result is not allowed.
 */
namespace Jalmedor.WebServices.Scoping
{
    using System;
    using JalteZa.Core;
    using JalteZa.Core.Logging;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.ComponentDesigner;
    using JalteZa.Core.Data;
    using System.Data;
    using System.Collections.Generic;
    using JalteZa.Core.Data.DataTypes;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using JalteZa.Brareza.ASDKGenerator7;

    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7SP1)]
    [ComponentNameAttribute("GetResourceTargetMembershipComponent1 (SMP 7)")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Configuration", new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoinAttribute("Advanced", new string[]{"Others"})]
    [PropertyPageJoinAttribute("Params Usage", new string[]{"input params","output params"})]
    [PropertyPageOrderAttribute(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
    public class GetResourceTargetMembershipComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
    {
        
        public GetResourceTargetMembershipComponent1()
        {
            // Only in the designer is the default Url rewritten; at run time the Url field stays
            // as its initialiser made it.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string str = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                // Splitting on '/' puts the scheme with its colon at index 0, an empty string at 1
                // and the host at 2. Swapping index 2 for localhost and rejoining keeps the
                // original path but targets the local machine.
                string[] aryU = str.Split(new char[] { '/' });
                for (int i = 0; i < aryU.Length; i++)
                {
                    if (i == 2) {
                        aryU[i] = "localhost";
                    }
                }
                string strU = string.Join("/", aryU);
                this.Url.DefaultValue = strU;
            }
        }
        
        // When true, Run uses the resolved Url directly. When false, Url is combined with the
        // notification server name and the HTTPS flag by ASDKServiceHelper.GetServiceUrl.
        private bool overrideDefaultUrl;

        // Integer timeout of 10000 by default, copied into the proxy's Timeout.
        // SoapHttpClientProtocol measures that value in milliseconds, so the default is ten
        // seconds.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int),10000);

        // Controls Run's response to a null array: throw when false, leave the data untouched when
        // true. It is also passed into the DataDefinition built by GetAddedData.
        private bool _canReturnNull = false;

        // Drives both the validation message for an empty input and Run's choice between using the
        // input and sending null in its place.
        private WebParamUsageType _usage_Input_resourceTargetGuid = WebParamUsageType.Property;

        // The input is typed as a string variable or value, so Run reads it with a reference cast
        // that accepts null instead of unboxing a Guid.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceTargetGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Data item name that Run writes the Guid array to and GetAddedData declares; it defaults
        // to the component name plus Result.
        private string _Result = "GetResourceTargetMembershipComponent1Result";

        [Category("Others")]
        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(int), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Revalidates on every change so the designer shows current reasons; the setters
                // below follow the same pattern, except OverrideDefaultUrl's.
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceTargetGuid
        {
            get
            {
                return this._resourceTargetGuid;
            }
            set
            {
                this._resourceTargetGuid = value;
                this.IsValid(true);
            }
        }
        
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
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
        
        // Shown in the property sheet only when OverrideDefaultUrl is true, but Run reads Url in
        // both modes, and in the default mode it is an argument to GetServiceUrl.
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        [Category("relative url")]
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
        
        [Category("outputs")]
        [PropertyIndex(0)]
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
        
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        [VariableType(typeof(Guid), true, true)]
        [Category("outputs")]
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

		// When the input is empty, Data usage adds a reason with the default break level and
		// Property usage adds one at BreakLevel.None; other usages add nothing. The Url reason
		// appears only when OverrideDefaultUrl is set and Url is empty.
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ((!this._resourceTargetGuid.IsFilledIn()))
            {
                if ((this._usage_Input_resourceTargetGuid == WebParamUsageType.Data))
                {
                    reasons.Add(new InvalidReason(this, "\'resourceTargetGuid\' must be filled in", new string[] {
                                "resourceTargetGuid"}));
                }
                else
                {
                    if ((this._usage_Input_resourceTargetGuid == WebParamUsageType.Property))
                    {
                        reasons.Add(new InvalidReason(this, "\'resourceTargetGuid\' is empty", BreakLevel.None, new string[] {
                                    "resourceTargetGuid"}));
                    }
                }
            }
            if ((this.overrideDefaultUrl && (!this._Url.IsFilledIn())))
            {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new string[] {
                            "Url"}));
            }
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first, then each field under a key equal to its field name.
            // ReadFromStream looks values up by these exact keys, so both methods must change
            // together.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_resourceTargetGuid", this._usage_Input_resourceTargetGuid);
            stream.AddValue("_resourceTargetGuid", this._resourceTargetGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Guarded keys leave the field initialiser values in place when a stream does not
            // contain them.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are taken from GetValue with no ContainsValue check, unlike the
            // surrounding keys.
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_resourceTargetGuid"))
            {
                this._usage_Input_resourceTargetGuid = WebParamUsageType.Property;
            }
            if (stream.ContainsValue("_resourceTargetGuid"))
            {
                this._resourceTargetGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceTargetGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Yields one DataDefinition named by Result and typed Guid, with CanReturnNull as the last
        // argument, or an empty array when Result is null or empty.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != "")))
            {
                dataDefinitions.Add(new DataDefinition(this.Result, typeof(Guid), true, this.CanReturnNull));
            }
            return dataDefinitions.ToArray();
        }

		//@CodeCopyStart
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				object bogusWebParam = null;

				// The string cast passes null through, so an unset value can reach the service
				// call. A value of any other type makes the cast throw, and the outer catch logs
				// and rethrows it.
				string actual_resourceTargetGuid = (string)this.resourceTargetGuid.GetValue(data);
				if ((this._usage_Input_resourceTargetGuid != WebParamUsageType.Null))
				{
					if (this.IsDebugEnabled)
					{
						// Writes a separate message for null so the debug log states the missing
						// value explicitly, instead of formatting an empty value.
						if (actual_resourceTargetGuid != null)
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceTargetGuid", typeof(string), actual_resourceTargetGuid));
						}
						else
						{
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceTargetGuid", typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so this check never throws here, and a Null
					// usage sends null as the input.
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}

					actual_resourceTargetGuid = (string)bogusWebParam;
				}
				// The as cast gives null when the server name value is not a string, and that null
				// then reaches GetServiceUrl.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsName);
				}
				string uUrl = (string)this.Url.GetValue(data);
				bool uUseHttps = (bool)this.UseHTTPS.GetValue(data);

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + uUrl);
				}
				int uTimeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + uTimeout.ToString());
				}

				// A missing token stops Run before any proxy exists, and the message asks the
				// designer to add a token-creating component.
				ProxySecurityToken token = this.GetSecurityToken(data);

				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				Jalmedor.WebServices.Scoping.ScopingManagementService _actual_service = new Jalmedor.WebServices.Scoping.ScopingManagementService();
				
				// The proxy's credentials are applied through the token before its Url and Timeout
				// are set.
				token.SetAuthentication(_actual_service);
				if (this.overrideDefaultUrl)
				{
					_actual_service.Url = uUrl;
				}
				else
				{
					// Default mode derives the endpoint from Url, the server name and the HTTPS
					// flag, all resolved from this run's data.
					_actual_service.Url = ASDKServiceHelper.GetServiceUrl(uUrl, nsName, uUseHttps);
				}
				_actual_service.Timeout = uTimeout;

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + _actual_service.Url);
				}

				// Blocking call that sends the string input; the returned array is kept as is, and
				// guidsNN refers to the same array.
				System.Guid[] guids = _actual_service.GetResourceTargetMembership(actual_resourceTargetGuid);
				System.Guid[] guidsNN = guids;
				
				// A non-null array is stored under the Result name; a null array throws unless
				// CanReturnNull is true, in which case nothing is written.
				if (guids != null) {			
					data[Result] = guidsNN;
				}else if ((!CanReturnNull))
				{
					Exception ex = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
					{
						// Logged here and logged once more by the outer catch, which reports every
						// exception from the try block.
						this.LogError(data, ex);
					}

					throw (ex);
				}
				
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception ex)
			{
				if (this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				// The bare throw keeps the original exception and stack trace, so the failure
				// still propagates to Run's caller after it is logged.
				throw;
			}
		}
		//@CodeCopyEnd
    }
}
