/*
 * Configures and runs a workflow step that asks a CollectionManagementService web service to
 * remove inclusions, given a collection item Guid and a string of item Guids. Each input is held
 * as a VariableOrValueDataType that Run resolves against the process data. RunValidation checks
 * the inputs, and WriteToStream and ReadFromStream persist them under matching string keys. Run
 * takes the endpoint from the Url property when OverrideDefaultUrl is set, and otherwise from
 * ASDKServiceHelper.GetServiceUrl. It then attaches credentials from a security token that must
 * exist, applies the timeout and makes the call, logging and rethrowing any exception.
 */
using System;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
using Jalmedor.WebServices.Collections;

namespace Jalmedor.WebServices.Collections{
    /// <summary>
    /// The PropertyPageJoin attributes gather the Category names used on the properties below into
    /// pages, and PropertyPageOrder fixes the order those pages appear in.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "relative url","headers","inputs","outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_7)]
    [ComponentName("RemoveInclusion (SMP 7)")]
    public class RemoveInclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        public RemoveInclusionsComponent()
            : base()
        {
            // Only in the designer is the Url default rewritten; at run time it keeps the field
            // initializer's empty default.
            if(DesignMode.IsInDesignMode)
            {
                // This value is overwritten further down by the same URL with its host part
                // replaced.
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string nUrl = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                // Splitting on '/' puts the scheme with its colon at index 0, an empty string at
                // index 1 from the double slash, and the host at index 2, so the loop replaces
                // exactly the host with localhost.
                string[] myUlrStringComponents = nUrl.Split('/');
                for(int i=0; i < myUlrStringComponents.Length; ++i)
                {
                    if(i == 2)
                    {
                        myUlrStringComponents[i] = "localhost";
                    }
                }
                // Joining with '/' restores every slash, including the empty segment of the double
                // slash, so only the host differs from the input string.
                String myNewUrl = String.Join("/", myUlrStringComponents);
                this.Url.DefaultValue = myNewUrl;
            }
        }


        // Specify these to override the default URL
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl
        {
            // Run and RunValidation read the backing field directly; when true, Run uses Url
            // unchanged as the endpoint and RunValidation warns if Url is empty.
            get { return this.overrideDefaultUrl; }
            set { this.overrideDefaultUrl = value; }
        }

        #region Input Params
        /// <summary>
        /// Hidden unless OverrideDefaultUrl is true, yet Run resolves it in both cases and passes
        /// it to GetServiceUrl when there is no override, so its value still matters.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url
        {
            get { return this._Url; }
            // Each input setter calls IsValid(true) after storing the value, so a new value is
            // followed at once by a validity check.
            set { this._Url = value; this.IsValid(true); }
        }
        /// <summary>
        /// Run unboxes the resolved value as a Guid, so it must resolve to a Guid; the backing
        /// field is created with the Guid type.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false)]
        [DisplayName("Filter Item Guid")]
        public VariableOrValueDataType collectionItemGuid {
            get { return this._collectionItemGuid; }
            set { this._collectionItemGuid = value; IsValid(true); }
        }
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType itemGuids {
            get { return this._itemGuids; }
            set { this._itemGuids = value; IsValid(true); }
        }
        #endregion

        #region advanced tab
        /// <summary>
        /// The field defaults to 10000, and Run assigns the resolved number unchanged to the
        /// service proxy's Timeout.
        /// </summary>
        [Category("Others")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false)]
        public VariableOrValueDataType Timeout
        {
            get { return this._Timeout; }
            set { this._Timeout = value; this.IsValid(true); }
        }
        #endregion
        #region other vars and somestuff 
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        private bool overrideDefaultUrl;
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        /// <summary>
        /// Usage modes decide how RunValidation treats an empty input: Required yields an error,
        /// Parameter a NoBreak warning, Ignore nothing. Both the initializer and ReadFromStream set
        /// only Parameter.
        /// </summary>
        WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Parameter;
        VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(System.Guid));
        WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Parameter;
        VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(System.String));
        #endregion
        
		/// <summary>
		/// Collects one reason per empty input according to its usage mode, plus a warning for a
		/// missing override URL. Timeout is not checked here.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
				
				InvalidReasonsList invalidReasons = new InvalidReasonsList();
				
				
				// IsFilledIn is tested on the backing field, so an input bound to a variable
				// counts as filled even if that variable is empty at run time.
				if (!this._collectionItemGuid.IsFilledIn())
				{
				    if (this._usage_Input_collectionItemGuid == WebParamUsageType.Required)
				    {
				    	// This overload has no BreakLevel, unlike the Parameter case below, which
				    	// marks its reason NoBreak.
				    	invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", "collectionItemGuid"));
				    }
				    else if (this._usage_Input_collectionItemGuid == WebParamUsageType.Parameter)
				    {
				    	invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.NoBreak, "collectionItemGuid"));
				    }
				}
				
				if (!this._itemGuids.IsFilledIn())
				{
				    if (this._usage_Input_itemGuids == WebParamUsageType.Required)
				    {
				    	invalidReasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", "itemGuids"));
				    }
				    else if (this._usage_Input_itemGuids == WebParamUsageType.Parameter)
				    {
				    	invalidReasons.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.NoBreak, "itemGuids"));
				    }
				}
				
				// The Url check applies only with the override on, because otherwise Url is just
				// an argument to GetServiceUrl.
				if (this.overrideDefaultUrl)
				{
				   
				    if (!this._Url.IsFilledIn())
				    {
				    	invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreak, "Url"));
				    }
				}
				
				
				// An empty result means the component passed validation.
				return invalidReasons.GetInvalidReasons();
		}
        
        
        /// <summary>
        /// Keys written here must match the names ReadFromStream looks up; the base state is
        /// written first, as the base read expects.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
            stream.AddValue("_itemGuids", this._itemGuids);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
			// Optional keys are read only when present, so a stream lacking them leaves the field
			// initializers in place.
			if (stream.ContainsValue("_Url")) 
			{
			    this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl")) 
			{
			    this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Unlike the other keys, _Timeout is read without a ContainsValue check, so the stream
			// must contain it.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			
            // When the key is present the usage is set to Parameter; the stored value itself is
            // not read back.
            if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            {
                this._usage_Input_collectionItemGuid = WebParamUsageType.Parameter;
            }
            if (stream.ContainsValue("_collectionItemGuid"))
            {
                this._collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids"))
            {
                this._usage_Input_itemGuids = WebParamUsageType.Parameter;
            }
            if (stream.ContainsValue("_itemGuids"))
            {
                this._itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
            }
        }

        /// <summary>
        /// Resolves each input against data, builds and authenticates the service proxy, chooses
        /// its URL, sets the timeout and calls RemoveInclusions once.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
				object tempValue;
                // Unboxing to Guid throws if the value resolves to null or to another type; the
                // catch below logs that and rethrows.
                System.Guid __collectionItemGuid = ((Guid)this.collectionItemGuid.GetValue(data));
                if (this._usage_Input_collectionItemGuid != WebParamUsageType.Ignore) 
                {
	                if (this.IsDebugEnabled) { this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), __collectionItemGuid));}
	            }
				else 
				{
					// Guid is a value type, so choosing Ignore for this input always ends here
					// with an exception.
					if (typeof(System.Guid).IsValueType) 
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					__collectionItemGuid = (System.Guid)(tempValue = null);
				}
			
                // A null string is allowed and logged as NULL; it is passed to RemoveInclusions as
                // is.
                System.String __itemGuids = ((string)this.itemGuids.GetValue(data));
                if (this._usage_Input_itemGuids != WebParamUsageType.Ignore) 
                {
	                if (this.IsDebugEnabled) 
	                {
	                	if (__itemGuids != null) 
	                	{ 
	                		this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(System.String), __itemGuids));
	                	}
	                	else
	                	{
	                		this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(System.String)));
	                	}
	                }
	            }
				else 
				{
					if (typeof(System.String).IsValueType) 
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					__itemGuids = (System.String)(tempValue = null);
				}
			
				// The as cast gives null for a non-string value, which is then passed on to
				// GetServiceUrl.
				String nsName = this.NotificationServerName.GetValue(data) as String;
				if (this.IsDebugEnabled) { this.LogDebug(data, "nsName = " + nsName); } 
		
				string realUrl = (string)this.Url.GetValue(data);
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
		
				if (this.IsDebugEnabled) { this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl); } 
				if (this.IsDebugEnabled) { this.LogDebug(data, "Url = " + realUrl); } 
        
                int realTimeout = (int)this.Timeout.GetValue(data);
                if (this.IsDebugEnabled) { this.LogDebug(data, "Timeout = " + realTimeout); }
                
				// Without a token no credentials can be set, so the run stops before any network
				// call.
				ProxySecurityToken token = this.GetSecurityToken(data);
				if (token == null)
	            {
	            	throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
	            }
				
                CollectionManagementService nsService = new CollectionManagementService();
                // Credentials are attached before the URL and timeout are set; the order of these
                // property assignments does not depend on each other.
                token.SetAuthentication(nsService);
                
				// With the override, the resolved Url is the full endpoint; otherwise
				// GetServiceUrl derives it from Url, the server name and the HTTPS flag.
				if (this.overrideDefaultUrl)
				{
   					nsService.Url = realUrl;
                }
                else
                {
					nsService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(realUrl, nsName, useHttps);
				}

                nsService.Timeout = realTimeout;
                if (this.IsDebugEnabled) { this.LogDebug(data, "Actual Url = " + nsService.Url); }
                // The only remote call; any fault it raises reaches the catch below.
                nsService.RemoveInclusions(__collectionItemGuid, __itemGuids);
                if (this.IsDebugEnabled) { this.LogDebug(data, "done!"); }

            }
            catch (Exception e)
            {
            	// Only the message is logged; the bare throw then rethrows the same exception with
            	// its original stack trace.
            	if (this.IsErrorEnabled) { this.LogError(data, "Exception at Run method with message :" + e.Message);}
            	throw;
            }
        }
    }
}
