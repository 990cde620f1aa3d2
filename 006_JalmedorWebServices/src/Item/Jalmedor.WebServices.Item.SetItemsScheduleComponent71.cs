/*
 * Calls SetItemsSchedule on an ItemManagementService web service proxy from a workflow step,
 * passing an item identifier and a schedule XML, both of which are strings resolved from the
 * process data. Design-time state lives in VariableOrValueDataType fields. RunValidation checks
 * those fields, and WriteToStream and ReadFromStream persist them under matching keys. Run
 * evaluates each field against the IData it receives and authenticates a new proxy with the
 * process security token. It then sets the proxy URL either directly or through a helper that uses
 * the Notification Server name, sets the timeout and makes the call. Failures are logged and
 * rethrown.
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
	/// The page attributes arrange the property sheet: Timeout goes under Advanced, and the inputs
	/// and URL settings go under Configuration.
	/// </summary>
	[JalteZa.Core.ComponentName("SetItemsScheduleComponent1 (SMP 7)")]
	[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP6_5to6_7)]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {"Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    public class SetItemsScheduleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
       
        #region Constructors ********************************************

        public SetItemsScheduleComponent1()
        {
            // Only the designer receives the sample default URL. At run time the loaded or
            // assigned Url is used.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                // To change the address that appears in the Notification Server -> Settings -> Urls component property sheet
                // replace the associated Url to "localhost" string.
                string original = @"http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string[] split = original.Split('/');
				// Only the segment at index 2 is replaced. A string with fewer than three segments
				// keeps its host.
				for (int i=0; i<split.Length; i++)
					if (i == 2)
						split[i] = "localhost";
				string newUrl = string.Join("/", split);
                Url.DefaultValue = newUrl;
            }
        }

        #endregion // Constructors ***************************************

        #region Public Properties ***************************************
        
	    // Chooses how Run builds proxy.Url: Url is used verbatim when true, or passed through
	    // GetServiceUrl when false.
	    private bool overrideDefaultUrl = false;

		// The default is 10000. The value is cast to int in Run and assigned unchanged to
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
                // Each bound-value setter here stores the value and then calls IsValid(true), so a
                // change triggers validation again.
                this.IsValid(true);
            }
        }

		// The usage mode for itemGuid. Under InPath, an empty value gives a NoBreak reason. Under
		// InPathMustBeFilled, it gives a reason with the default break level.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.InPath;
		// Typed as string, so the identifier is passed to the service as text. A null or empty
		// resolved value is not rejected at run time.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
		[JalteZa.Core.VariableType(typeof(string), false, false)]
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

		// The usage mode for scheduleXml, also starting at InPath.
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


        // PropertyIndex 0 puts this ahead of Url on the sheet. Its setter does not revalidate, so
        // the URL rule is checked only on a later validation.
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
        // Url is hidden while OverrideDefaultUrl is false, yet Run still reads it and passes it to
        // GetServiceUrl.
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

        // Builds its reasons one input at a time. An empty value under InPathMustBeFilled gets a
        // reason with the default break level, one under InPath gets a NoBreak reason, and other
        // modes add none. For example, if both inputs are empty under InPath, the method returns
        // two NoBreak reasons.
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

            // An empty Url is reported only when the override is on, since otherwise the helper
            // derives the address.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, new string[] { "Url" }));   
			}
			
			return invalidReasons.GetInvalidReasons();
        }
        #endregion // Validation Methods ***********************************

        #region IStorable Members ***************************************

        // Base state is written first, and ReadFromStream reads it first too, so both sides stay
        // in step.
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
        
        // Keys checked with ContainsValue keep their field initializers when they are absent from
        // the stream.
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
				// Cast to the parameter's type and used in place of a parameter whose usage is
				// ByReference.
				object emptyArrayOrValueDataType = null;

				// Get parameter itemGuid 
				string itemGuid = (string)this.itemGuid.GetValue(data);
				if (this._usage_Input_itemGuid != WebParamUsageType.ByReference)
				{
					if (this.IsDebugEnabled)
					{
						// A null itemGuid only changes the debug message. It is still sent to the
						// service.
						if (itemGuid != null)
							LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), itemGuid));
						else
							LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
					}
				}
				else
				{
					// String is a reference type, so this check does not throw, and a ByReference
					// parameter is sent as null.
					if (typeof(string).IsValueType)
						throw new System.Exception("ValueType webparam cannot be ignored");
					itemGuid = (string) emptyArrayOrValueDataType;
				}

				// Get parameter scheduleXml 
				string scheduleXml = (string)this.scheduleXml.GetValue(data);
				if (this._usage_Input_scheduleXml != WebParamUsageType.ByReference)
				{
					if (this.IsDebugEnabled)
					{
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
				// With 'as', a non-string server name becomes null instead of causing an
				// InvalidCastException.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
				string urlValue = (string)this.Url.GetValue(data);
				// The HTTPS flag is cast directly, so a null or non-bool value throws
				// InvalidCastException or NullReferenceException and ends up in the catch block.
				bool https = (bool)this.UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled) LogDebug(data, "Url = " + urlValue);
			
				int timeout = (int)this.Timeout.GetValue(data);
				if (this.IsDebugEnabled) LogDebug(data, "Timeout = " + timeout);

				// The security token must come from the process. If it is null, Run stops before
				// any network call is made.
				JalteZa.Components.Default.Security.ProxySecurityToken userSecurityToken = this.GetSecurityToken(data);
				if (userSecurityToken == null)
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService proxy = new ItemManagementService(); 
				userSecurityToken.SetAuthentication(proxy); 
                // When the override is on, the configured string is the address. Otherwise
                // GetServiceUrl combines urlValue, nsName and https.
                if (overrideDefaultUrl)
                    proxy.Url = urlValue;
                else
				proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(urlValue, nsName, https);
				proxy.Timeout = timeout;
                // Logged after assignment, so the debug output shows the resolved address.
                if (this.IsDebugEnabled) LogDebug(data, "Actual Url = " + proxy.Url);

				// Blocking call that returns nothing. Transport and timeout errors go to the catch
				// block.
				proxy.SetItemsSchedule(itemGuid, scheduleXml);

				if (this.IsDebugEnabled) LogDebug(data, "done!");

			} 
			catch (System.Exception exception) 
			{ 
				if (this.IsErrorEnabled) LogError(data, "Exception at Run method with message :" + exception.Message);
				// A bare throw keeps the original exception and its stack trace after logging.
				throw; 
			}
		}

        #endregion // Runtime Methods ************************************
    }
}
