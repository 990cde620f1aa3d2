/*
 * Defines a workflow component whose Run calls ExecuteSchedulableItem on an ItemManagementService
 * proxy for one item Guid. Its design-time properties sit in private fields that validation,
 * stream serialization and Run all share, and each setter calls IsValid(true) so an edit refreshes
 * validation at once. Run resolves every value against the current IData and requires a security
 * token from the process. It then points the proxy either at the raw Url or at an address built
 * from the notification server name, and makes the call. Any exception is logged and rethrown
 * unchanged.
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

    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Brareza.Web Services.Item")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", "Others")]
    public class ExecuteSchedulableItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// Run uses this to choose between taking Url verbatim (true) and deriving the endpoint
        /// through ASDKServiceHelper (false). RunValidation uses it to decide whether an empty Url
        /// is an issue.
        /// </summary>
        private bool overrideDefaultUrl = false;
    #region Fields
        /// <summary>
        /// Resolved in Run and assigned to the proxy's Timeout. It starts at 10000.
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
        /// Usage mode for itemGuid. In RunValidation it sets how an empty value is reported, and in
        /// Run it decides whether the resolved value is kept or the ignore branch runs.
        /// </summary>
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.VariablePublish;
    	/// <summary>
    	/// Typed as Guid, so Run unboxes its resolved value to System.Guid.
    	/// </summary>
    	private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
    	
    	[Category("inputs")]
        [VariableType(typeof(System.Guid))]
    	public VariableOrValueDataType itemGuid
        {
            get { return _itemGuid; }
            set 
            { 
                _itemGuid = value;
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
        /// The HideIfValueIs attribute hides this while OverrideDefaultUrl is false. Run still
        /// passes its value to GetServiceUrl in that case.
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
        public ExecuteSchedulableItemComponent()
            : base()
        {
            // Only in the designer: the default Url has its host segment replaced by localhost.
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
        	// Reasons are collected rather than returned at the first one, so an empty itemGuid
        	// and a missing override Url are both reported together.
        	InvalidReasonsList _InvalidReasonsList = new InvalidReasonsList();
		    
		    if ((!_itemGuid.IsFilledIn()))
		    {
			// A Variable usage adds a reason with no explicit break level, while VariablePublish
			// passes BreakLevel.None. An Ignored usage adds nothing.
			if ((_usage_Input_itemGuid == WebParamUsageType.Variable))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] {"itemGuid"}));
			}
			else if ((_usage_Input_itemGuid == WebParamUsageType.VariablePublish))
			{
				_InvalidReasonsList.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, new string[] {"itemGuid"}));
			}
		    }
            // Url is required only when it will be used verbatim. Without the override, Run hands
            // it to GetServiceUrl instead.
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
            // Base state goes first, matching ReadFromStream, which reads the base before the
            // keyed values.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
		    stream.AddValue("_itemGuid", this._itemGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A key checked with ContainsValue may be absent from the stream. In that case the
            // field keeps its initializer value.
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
        }
    #endregion

        public override void Run(IData data)
        {
            try
            {
            #region input params
                object defVal = null;
                System.Guid _itemGuid_val;
                // Unboxing to Guid throws if GetValue returns null. Because this is inside the
                // try, that failure is logged and rethrown.
                _itemGuid_val = (System.Guid)itemGuid.GetValue(data);
                if (_usage_Input_itemGuid != WebParamUsageType.Ignored)
                {
                    if (IsDebugEnabled)
                    {    
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid),_itemGuid_val));
                    }
                }
                else
                {
                    // Guid is a value type, so this branch always throws before the null cast
                    // below is reached.
                    if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _itemGuid_val = (System.Guid)defVal;
                }
            #endregion

            #region context params
			    string nsName = NotificationServerName.GetValue(data) as string;
			    if (IsDebugEnabled) 
			    {
				    LogDebug(data, "nsName = " + nsName);
			    }
                // This local shadows the Url property, which is why the right-hand side uses
                // this.Url.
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
			    // The token must be supplied earlier in the process. Without one, no proxy is
			    // created and no request is sent.
			    ProxySecurityToken token = GetSecurityToken(data);
			    if (token == null)
			    {
				throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			    }
            #endregion
			    ItemManagementService instance = new ItemManagementService();
			    // Credentials go onto the fresh proxy before its endpoint and timeout are set.
			    token.SetAuthentication(instance);
                
                if (overrideDefaultUrl)
                {
                    instance.Url = Url;
                }
                else
                {

                    // With no override, the helper combines the Url value, nsName and useHTTPS
                    // into the endpoint instead of using Url as-is.
                    instance.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName, useHTTPS);
                }
                instance.Timeout = _Timeout;
     			if (IsDebugEnabled)
			    {
				    LogDebug(data, "Actual Url = " + instance.Url);
			    }
                

            #region Activity body
      				instance.ExecuteSchedulableItem(_itemGuid_val);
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
                // The bare throw keeps the original exception and its stack trace for the caller.
                // The log entry is written only when error logging is enabled.
                throw;
            }
        }
    }
}
