/*
 * Calls SetItemsSchedule on an ItemManagementService web service proxy from a workflow step,
 * passing an item Guid and a schedule XML string taken from the process data. The inputs and
 * settings are held in VariableOrValueDataType fields. RunValidation checks them while the process
 * is designed. WriteToStream and ReadFromStream persist them under matching string keys. Run
 * resolves them against the IData it receives, authenticates the proxy with the process security
 * token, chooses its URL, sets its timeout and makes the call. Any exception raised in Run is
 * logged and then rethrown.
 */
using System;

using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;

namespace Jalmedor.WebServices.Item
{
    /// <summary>
    /// The page attributes set the order of the property sheet tabs and gather the Others, params,
    /// relative url, headers, inputs and outputs categories under the named pages.
    /// </summary>
    [JalteZa.Core.ComponentName("SetItemsScheduleComponent (SMP 7)")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP6_5to6_7)]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    public class SetItemsScheduleComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
       
        #region Constructors ********************************************

        public SetItemsScheduleComponent()
        {
            // The sample address is assigned only when the designer hosts the component, so at run
            // time Url keeps whatever value was loaded from the stream or set on the property.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                // To change the address that appears in the Notification Server -> Settings -> Urls component property sheet
                // replace the associated Url to "localhost" string.
                string original = @"http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string[] split = original.Split('/');
				// Only index 2 is replaced. A string with fewer than three segments passes through
				// unchanged.
				for (int i=0; i<split.Length; i++)
					if (i == 2)
						split[i] = "localhost";
				string newUrl = string.Join("/", split);
                Url.DefaultValue = newUrl;
            }
        }

        #endregion // Constructors ***************************************

        #region Public Properties ***************************************
        
	    // When true, Run uses Url as the proxy address verbatim. When false, Url is still read but
	    // is combined with the server name and HTTPS flag by the service helper.
	    private bool overrideDefaultUrl = false;

		// The default is 10000. Run casts the resolved value to int and assigns it unchanged to
		// proxy.Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		[JalteZa.Core.VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule()]
        [System.ComponentModel.Category("Others")]
		public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // Every bound-value setter in this class calls IsValid(true) after storing the new
                // value, so validation runs again on each change.
                this.IsValid(true);
            }
        }

		// The usage mode sets how RunValidation treats an empty itemGuid and whether Run uses the
		// bound value. It starts at InPath, so an empty value gives a NoBreak reason.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.InPath;
		// Declared as Guid, so Run casts the value resolved by GetValue straight to System.Guid. A
		// null result would make that unboxing cast throw.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
		[JalteZa.Core.VariableType(typeof(System.Guid), false, false)]
        [System.ComponentModel.Category("inputs")]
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

		// The usage mode for scheduleXml. It is handled the same way as itemGuid's, and it also
		// starts at InPath.
		private WebParamUsageType _usage_Input_scheduleXml = WebParamUsageType.InPath;
		private VariableOrValueDataType _scheduleXml = new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
		public VariableOrValueDataType scheduleXml
        {
            get
            {
                return _scheduleXml;
            }
            set
            {
                _scheduleXml = value;
                this.IsValid(true);
            }
        }


        // PropertyIndex 0 places this before Url. Unlike the other setters, this one does not call
        // IsValid, so the URL rule is not rechecked when the flag is toggled.
        [PropertyIndex(0)]
        [System.ComponentModel.Category("relative url")]
        [System.ComponentModel.DefaultValue(false)]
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

        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // HideIfValueIs hides Url while OverrideDefaultUrl is false. Run still passes the hidden
        // value to GetServiceUrl in that case.
        [PropertyIndex(1)]
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [System.ComponentModel.Category("relative url")]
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
        
        #endregion // Public Properties **********************************

        #region Validation Methods **************************************

        // Builds up reasons in a list. For each empty input, InPathMustBeFilled adds a reason with
        // the default break level and InPath adds a NoBreak one. Any other usage mode adds
        // nothing. For example, if scheduleXml is empty under InPath, exactly one NoBreak reason
        // is returned.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			// Input parameter itemGuid 
			if (!this._itemGuid.IsFilledIn())
			{
				if (_usage_Input_itemGuid == WebParamUsageType.InPathMustBeFilled)
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] {"itemGuid"}));
				else if (_usage_Input_itemGuid == WebParamUsageType.InPath)
					invalidReasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.NoBreak, new string[] {"itemGuid"})); 
			}

			// Input parameter scheduleXml 
			if (!this._scheduleXml.IsFilledIn())
			{
				if (_usage_Input_scheduleXml == WebParamUsageType.InPathMustBeFilled)
					invalidReasons.Add(new InvalidReason(this, "'scheduleXml' must be filled in", new string[] {"scheduleXml"}));
				else if (_usage_Input_scheduleXml == WebParamUsageType.InPath)
					invalidReasons.Add(new InvalidReason(this, "'scheduleXml' is empty", BreakLevel.NoBreak, new string[] {"scheduleXml"})); 
			}

            // Url emptiness matters only when OverrideDefaultUrl is set, because otherwise the
            // helper builds the address.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] { "Url" }));   
            }
			
			return invalidReasons.GetInvalidReasons();
		}
		#endregion // Validation Methods ***********************************

        #region IStorable Members ***************************************

        // Keys are written after the base state, and ReadFromStream reads the base first as well,
        // so both directions follow the same layout.
        public override void WriteToStream(ObjectWriteStream stream)
		{
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_scheduleXml", _usage_Input_scheduleXml);
			stream.AddValue("_scheduleXml", _scheduleXml);
        }
        
        // Each key guarded by ContainsValue keeps its field initializer when the stream lacks it.
        public override void ReadFromStream(ObjectReadStream stream)
		{
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_itemGuid"))
				_usage_Input_itemGuid = WebParamUsageType.InPath;
			if (stream.ContainsValue("_itemGuid"))
				_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_scheduleXml"))
				_usage_Input_scheduleXml = WebParamUsageType.InPath;
			if (stream.ContainsValue("_scheduleXml"))
				_scheduleXml = (VariableOrValueDataType)stream.GetValue("_scheduleXml", typeof(VariableOrValueDataType));
        }
        #endregion // IStorable Members **********************************

        #region Runtime Methods *****************************************

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// A null placeholder that is cast to a parameter's type when that parameter's
				// usage is ByReference.
				object emptyArrayOrValueDataType = null;

				// Get parameter itemGuid 
				System.Guid itemGuid = (System.Guid)this.itemGuid.GetValue(data);
				if (this._usage_Input_itemGuid != WebParamUsageType.ByReference)
				{
					if (this.IsDebugEnabled)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), itemGuid));
				}
				else
				{
					// Guid is a value type, so the ByReference path always throws here, before the
					// cast below.
					if (typeof(System.Guid).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					itemGuid = (System.Guid) emptyArrayOrValueDataType;
				}

				// Get parameter scheduleXml 
				string scheduleXml = (string)this.scheduleXml.GetValue(data);
				if (this._usage_Input_scheduleXml != WebParamUsageType.ByReference)
				{
					if (this.IsDebugEnabled)
					{
						// The null check changes only the debug text. A null scheduleXml is still
						// passed to the service.
						if (scheduleXml != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "scheduleXml", typeof(string), scheduleXml));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "scheduleXml", typeof(string)));
					}
				}
				else
				{
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					scheduleXml = (string) emptyArrayOrValueDataType;
				}
				// Because of 'as', a value that is not a string yields null instead of throwing.
				string nsName = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
                string urlValue = (string)this.Url.GetValue(data);
                bool https = (bool)this.UseHTTPS.GetValue(data);
                if (this.IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                if (this.IsDebugEnabled) LogDebug(data, "Url = " + urlValue);
				int timeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);

				// The credentials come from the process. Without a token, Run stops before any
				// proxy is created.
				JalteZa.Components.Default.Security.ProxySecurityToken userSecurityToken = this.GetSecurityToken(data);
				if (userSecurityToken == null)
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService proxy = new ItemManagementService(); 
				userSecurityToken.SetAuthentication(proxy); 
                // Override takes the configured Url as is. Otherwise GetServiceUrl derives the
                // address from urlValue, nsName and the HTTPS flag.
                if (overrideDefaultUrl)
                    proxy.Url = urlValue;
                else
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(urlValue, nsName, https);
				proxy.Timeout = timeout;
                // The URL is logged after it is assigned, so the log shows the address actually
                // used for the call.
                if (this.IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);

				// A blocking call that returns nothing. Any SOAP or timeout failure is raised into
				// the catch block.
				proxy.SetItemsSchedule(itemGuid, scheduleXml);

				if (this.IsDebugEnabled) LogDebug(data, "done!");

			} 
			catch (System.Exception exception) 
			{ 
				if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :" + exception.Message);
				// A bare throw rethrows the same exception with its original stack trace after it
				// has been logged.
				throw; 
			}
		}

        #endregion // Runtime Methods ************************************
    }
}
