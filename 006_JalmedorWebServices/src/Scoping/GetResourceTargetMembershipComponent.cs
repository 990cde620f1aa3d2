/*
 * Wraps one SOAP call, GetResourceTargetMembership on the scoping management service, as a
 * workflow component that takes a Guid input and writes the returned Guid array to a named data
 * item. RunValidation checks the settings chosen in the designer: the input, the URL override, the
 * timeout, the result name and whether a null result is allowed. WriteToStream and ReadFromStream
 * persist those settings under fixed keys, and GetAddedData tells later steps about the result
 * variable. At run time Run resolves each setting against the IData and builds a
 * ScopingManagementService proxy. It lets the security token from GetSecurityToken authenticate
 * the proxy, picks the endpoint and timeout, makes the call, and then stores or rejects the
 * result.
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

    [ComponentNameAttribute("GetResourceTargetMembershipComponent (SMP 7)")]
    [PropertyPageJoinAttribute("Configuration", new string[]{"relative url","headers","inputs","outputs"})]
    [PropertyPageJoinAttribute("Advanced", new string[]{"Others"})]
    [PropertyPageJoinAttribute("Params Usage", new string[]{"input params","output params"})]
    [PropertyPageOrderAttribute(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7SP1)]
    public class GetResourceTargetMembershipComponent : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded
    {
        
        public GetResourceTargetMembershipComponent()
        {
            // The default Url changes only in the designer; at run time the constructor leaves the
            // Url field as its initialiser made it.
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string str = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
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
        
        // When true, Run sends the request to Url exactly as resolved. When false, Url goes to
        // ASDKServiceHelper.GetServiceUrl together with the notification server name and the HTTPS
        // flag, which build the endpoint.
        private bool overrideDefaultUrl;

        // Integer timeout, 10000 by default, assigned to the proxy's Timeout.
        // SoapHttpClientProtocol reads that value in milliseconds, so the default is ten seconds
        // unless a variable or value replaces it.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int),10000);

        // When false, a null array from the service makes Run throw; when true, Run leaves the
        // data untouched. GetAddedData also passes this flag into the DataDefinition it builds.
        private bool _canReturnNull = false;

        // Decides how RunValidation reports an empty input and whether Run uses the input at all;
        // with Null, Run refuses the Guid because it is a value type.
        private WebParamUsageType _usage_Input_resourceTargetGuid = WebParamUsageType.Property;

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceTargetGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        // Name of the data item that Run fills with the returned Guid array and that GetAddedData
        // declares; it defaults to the component name followed by Result.
        private string _Result = "GetResourceTargetMembershipComponentResult";

        [VariableOrValueNotEmptyRule()]
        [VariableType(typeof(int), false, false)]
        [Category("Others")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                // Revalidates after each change so the designer's invalid reasons match the new
                // value; every setter below does the same except OverrideDefaultUrl's.
                this.IsValid(true);
            }
        }
        
        [VariableType(typeof(Guid), false, false)]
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
        
        // Hidden in the property sheet while OverrideDefaultUrl is false, yet Run reads it in both
        // modes and passes it to GetServiceUrl when not overriding.
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        [PropertyIndex(1)]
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
        
        [VariableType(typeof(Guid), true, true)]
        [Category("outputs")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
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

		// An empty input is reported with the default break level when its usage is Data and with
		// BreakLevel.None when its usage is Property. Any other usage adds no input reason. A
		// missing Url is reported only when OverrideDefaultUrl is set.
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
            // Writes the base state first, then each field under a key equal to its field name.
            // ReadFromStream looks values up by these same keys, so renaming a key here without
            // changing it there loses that value for saved components.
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
            // Keys guarded by ContainsValue keep their field initialiser defaults when a stream
            // lacks them.
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a presence check, unlike the guarded keys
            // around them, so their values come straight from GetValue.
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
        
        // Declares the one variable Run produces, named by Result and typed Guid, with
        // CanReturnNull passed as the last argument. A null or empty Result yields an empty array,
        // so no variable is declared.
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
				// Used only on the Null-usage path, and for a Guid input that path throws before
				// reaching the cast.
				object bogusWebParam = null;

				// Resolves the variable or literal against this run's data and unboxes it as a
				// Guid. Anything that is not a boxed Guid, null included, makes the cast throw,
				// and the catch below logs and rethrows that exception.
				Guid actual_resourceTargetGuid = (Guid)this.resourceTargetGuid.GetValue(data);
				if ((this._usage_Input_resourceTargetGuid != WebParamUsageType.Null))
				{
					if (this.IsDebugEnabled)
					{
						this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceTargetGuid", typeof(Guid), actual_resourceTargetGuid));
					}
				}
				else
				{
					// Guid is a value type, so a Null usage always ends here with an exception
					// rather than sending an empty Guid.
					if (typeof(Guid).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}

					actual_resourceTargetGuid = (Guid)bogusWebParam;
				}
				// The as cast yields null when the server name value is not a string, and that
				// null is then passed on to GetServiceUrl.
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

				// Without a token, Run stops before creating the proxy, and the message directs
				// the designer to add a token-creating component.
				ProxySecurityToken token = this.GetSecurityToken(data);

				if (token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				Jalmedor.WebServices.Scoping.ScopingManagementService _actual_service = new Jalmedor.WebServices.Scoping.ScopingManagementService();
				
				// The token receives the proxy itself and applies its credentials before the
				// endpoint and timeout are set.
				token.SetAuthentication(_actual_service);
				if (this.overrideDefaultUrl)
				{
					_actual_service.Url = uUrl;
				}
				else
				{
					// By default the endpoint is built from the configured Url, the notification
					// server name and the HTTPS flag, all resolved above from the same data.
					_actual_service.Url = ASDKServiceHelper.GetServiceUrl(uUrl, nsName, uUseHttps);
				}
				_actual_service.Timeout = uTimeout;

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + _actual_service.Url);
				}

				// Blocking SOAP call whose array is stored as returned; guidsNN refers to the same
				// array.
				System.Guid[] guids = _actual_service.GetResourceTargetMembership(actual_resourceTargetGuid);
				System.Guid[] guidsNN = guids;
				
				// There are three outcomes. A non-null array is written to data under the Result
				// name; a null with CanReturnNull false throws; a null with CanReturnNull true
				// writes nothing and only logs done.
				if (guids != null) {			
					data[Result] = guidsNN;
				}else if ((!CanReturnNull))
				{
					Exception ex = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
					{
						// This exception is logged here and logged again by the outer catch, which
						// logs every exception raised in the try block.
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
				// The bare throw rethrows the same exception with its original stack trace, so
				// callers of Run still receive the failure after it is logged.
				throw;
			}
		}
		//@CodeCopyEnd
    }
}
