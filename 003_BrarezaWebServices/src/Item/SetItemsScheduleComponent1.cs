/*
 * Defines a workflow component whose Run sends an item identifier and a schedule XML string, both
 * typed as strings, to SetItemsSchedule on an ItemManagementService proxy. Its properties are kept
 * in private fields shared by validation, stream serialization and Run, and every input setter
 * calls IsValid(true) so edits refresh validation immediately. Run resolves both inputs, the Url,
 * the timeout, the notification server name and the HTTPS flag from the current IData. It requires
 * a security token, configures the proxy's credentials, endpoint and timeout in that order, and
 * then makes the call. Failures are logged and rethrown.
 */
using System;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa;
using JalteZa.Core.Utilities;
using JalteZa.Components.Default.Security;
using System.ComponentModel;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
namespace Brareza.WebServices.Item
{
    [Serializable]

    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentCategory("Brareza.Web Services.Item")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    public class SetItemsScheduleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// Selects the endpoint mode in Run: true uses Url exactly as resolved, and false passes it
        /// through ASDKServiceHelper.GetServiceUrl. It also turns on the Url-required rule in
        /// RunValidation.
        /// </summary>
        private bool overrideDefaultUrl = false;
    #region Fields
        /// <summary>
        /// Resolved to an int in Run and copied onto the proxy's Timeout. It defaults to 10000.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        [VariableType(typeof(int))]
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                IsValid(true);
            }
        }
        
        /// <summary>
        /// Usage mode for itemGuid. It controls how an empty value is reported during validation
        /// and whether Run keeps the resolved value or takes the ignore branch.
        /// </summary>
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.VariablePublish;
    	/// <summary>
    	/// Typed as String here, so Run casts the resolved value to string, and a null value passes
    	/// through to the service call.
    	/// </summary>
    	private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.String));
    	
    	[Category("inputs")]
        [VariableType(typeof(System.String))]
    	public VariableOrValueDataType itemGuid
        {
            get { return _itemGuid; }
            set 
            { 
                _itemGuid = value;
                IsValid(true);
            }
        } 
        /// <summary>
        /// Usage mode for scheduleXml, used the same way as the one for itemGuid: it sets
        /// validation severity and selects the ignore branch in Run.
        /// </summary>
        private WebParamUsageType _usage_Input_scheduleXml = WebParamUsageType.VariablePublish;
    	/// <summary>
    	/// The schedule is carried as a plain string. Nothing in this component parses or checks it
    	/// as XML before it is sent.
    	/// </summary>
    	private VariableOrValueDataType _scheduleXml = new VariableOrValueDataType(typeof(System.String));
    	
    	[Category("inputs")]
        [VariableType(typeof(System.String))]
    	public VariableOrValueDataType scheduleXml
        {
            get { return _scheduleXml; }
            set 
            { 
                _scheduleXml = value;
                IsValid(true);
            }
        } 
    #endregion
    
    #region Addition Properties    
        [Category("relative url")]
        [PropertyIndex(0)]
        [System.ComponentModel.DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
        	get { return overrideDefaultUrl; }
        	set { overrideDefaultUrl = value; }
        }

        /// <summary>
        /// Hidden in the property sheet while OverrideDefaultUrl is false. Its resolved value is
        /// still given to GetServiceUrl in that mode.
        /// </summary>
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl",false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType Url
        {
            get { return _Url; }
            set
            {
                _Url = value;
                IsValid(true);
            }
        }
    #endregion

    #region Constructor
        public SetItemsScheduleComponent1()
            : base()
        {
            // In the designer only, the default Url is rewritten so its host becomes localhost.
            if (DesignMode.IsInDesignMode)
            {
            		this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx" ;
                string slashUrl = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
                string[] slashParts = slashUrl.Split('/');
                for (int i = 0; i < slashParts.Length; i++)
                    {
                        if (i == 2)
                            {
                                slashParts[i] = "localhost";
                            }
                    }
                string localhostUrl = string.Join("/", slashParts);
                this.Url.DefaultValue = localhostUrl;
            }
        }
    #endregion

    #region Validation
        protected override InvalidReason[] RunValidation()
        {
        	// All applicable reasons are accumulated, so one validation pass can report both
        	// inputs and the Url at once.
        	InvalidReasonsList _InvalidReasonsList = new InvalidReasonsList();
		    
		    if ((!_itemGuid.IsFilledIn()))
		    {
			// Variable usage produces a reason without an explicit break level, and
			// VariablePublish produces one with BreakLevel.None. Ignored usage produces none.
			if ((_usage_Input_itemGuid == WebParamUsageType.Variable))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] {"itemGuid"}));
			}
			else if ((_usage_Input_itemGuid == WebParamUsageType.VariablePublish))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, new string[] {"itemGuid"}));
			}
		    }
		    if ((!_scheduleXml.IsFilledIn()))
		    {
			// The same two-tier rule is applied independently to scheduleXml, so either input can
			// be flagged without the other.
			if ((_usage_Input_scheduleXml == WebParamUsageType.Variable))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'scheduleXml' must be filled in", new string[] {"scheduleXml"}));
			}
			else if ((_usage_Input_scheduleXml == WebParamUsageType.VariablePublish))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'scheduleXml' is empty", BreakLevel.None, new string[] {"scheduleXml"}));
			}
		    }
            // Url only has to be filled in when it is used verbatim. Otherwise Run passes it to
            // the helper even when empty.
            if (overrideDefaultUrl && (this._Url.IsFilledIn() == false))
            {
        	    _InvalidReasonsList.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
            }
            return _InvalidReasonsList.GetInvalidReasons();
        }
    #endregion

    #region Serialization
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // The base class writes first, and ReadFromStream reads the base first too, before
            // looking up the keyed values added here.
            base.WriteToStream(stream);
            // Values are stored by key, so ReadFromStream looks them up by name rather than by
            // position.
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
		    stream.AddValue("_itemGuid", this._itemGuid);
		    stream.AddValue("_usage_Input_scheduleXml", this._usage_Input_scheduleXml);
		    stream.AddValue("_scheduleXml", this._scheduleXml);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Each key tested with ContainsValue may be missing from a stream. The corresponding
            // field then keeps its initializer value.
            if (stream.ContainsValue("_Url"))
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("overrideDefaultUrl"))
            	overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_itemGuid"))
		    {
		    	_usage_Input_itemGuid = WebParamUsageType.VariablePublish;
		    }
		    if (stream.ContainsValue("_itemGuid"))
		    {
		    	_itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid",typeof(VariableOrValueDataType));
		    }
		    if (stream.ContainsValue("_usage_Input_scheduleXml"))
		    {
		    	_usage_Input_scheduleXml = WebParamUsageType.VariablePublish;
		    }
		    if (stream.ContainsValue("_scheduleXml"))
		    {
		    	_scheduleXml = (VariableOrValueDataType)stream.GetValue("_scheduleXml",typeof(VariableOrValueDataType));
		    }
        }
    #endregion

        public override void Run(IData data)
        {
            try
            {
            #region input params
                object defVal = null;
                System.String _itemGuid_val;
                // A cast to string accepts null, so an unresolved itemGuid flows on as null
                // instead of failing here.
                _itemGuid_val = (System.String)itemGuid.GetValue(data);
                if (_usage_Input_itemGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {    
                        // Null is logged by a separate message, so the log distinguishes a null
                        // value from an empty string.
                        if (_itemGuid_val == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String),_itemGuid_val));
                        }
                    }
                }
                else
                {
                    // String is a reference type, so this check never throws here. The ignored
                    // parameter simply becomes null from defVal.
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _itemGuid_val = (System.String)defVal;
                }
                System.String _scheduleXml_val;
                // Resolved and handled exactly like itemGuid: it is cast to string, logged as NULL
                // when null, and set to null when ignored.
                _scheduleXml_val = (System.String)scheduleXml.GetValue(data);
                if (_usage_Input_scheduleXml != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {    
                        if (_scheduleXml_val == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "scheduleXml", typeof(System.String)));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "scheduleXml", typeof(System.String),_scheduleXml_val));
                        }
                    }
                }
                else
                {
                    if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _scheduleXml_val = (System.String)defVal;
                }
            #endregion

            #region context params
			    string nsName = NotificationServerName.GetValue(data) as string;
			    if (IsDebugEnabled) 
			    {
				    LogDebug(data, "nsName = " + nsName);
			    }
                // The local Url shadows the property of the same name, so the property is reached
                // through this.Url.
                string Url = (string)this.Url.GetValue(data);
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data); 
                if (IsDebugEnabled) 
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (IsDebugEnabled) 
                {
                    LogDebug(data, "Url = " + Url);
                }
                int _Timeout = (int)this.Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _Timeout);
                }
			    // A token has to be supplied by an earlier step. If it is missing, the run stops
			    // here before any proxy exists.
			    ProxySecurityToken token = GetSecurityToken(data);
			    if (token == null)
			    {
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			    }
            #endregion
			    ItemManagementService instance = new ItemManagementService();
			    // Authentication is attached to the new proxy first, and the endpoint and timeout
			    // are set afterwards on the same instance.
			    token.SetAuthentication(instance);
                
                if (overrideDefaultUrl)
                {
                    instance.Url = Url;
                }
                else
                {

                    // In default mode, the resolved Url, the notification server name and the
                    // HTTPS flag are combined by the helper into the actual endpoint.
                    instance.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName, useHTTPS);
                }
                instance.Timeout = _Timeout;
     			if (IsDebugEnabled)
			    {
				    LogDebug(data, "Actual Url = " + instance.Url);
			    }
                

            #region Activity body
      				// Both strings are passed exactly as resolved, including null values from
      				// ignored or unresolved inputs.
      				instance.SetItemsSchedule(_itemGuid_val, _scheduleXml_val);
            #endregion
			    if (IsDebugEnabled)
			    {
				    LogDebug(data, "done!");
			    }
            }
            catch(Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // The bare throw rethrows the original exception with its stack trace. The error
                // log line appears only when error logging is enabled.
                throw;
            }
        }
    }
}
