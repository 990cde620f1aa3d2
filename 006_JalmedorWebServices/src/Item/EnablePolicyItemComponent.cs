//BEGIN_HEADER_SECTION
//Don't modify anything in this region.
//File created by JalteZa GUI 3.5.0.46
//END_HEADER_SECTION

#pragma warning disable 1591

namespace Jalmedor.WebServices.Item {
    using System;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Components.Generated;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Exceptions.WorkFlowEngine;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using System.ComponentModel;
    using System.Web.Services;  // Added by JalteZa GUI after bad compile
    
    
    /// <summary>
    /// Enables section or item of a policy on a client computer. 
    /// </summary>
    /// <remarks>
    /// Use the GetItemExtensionPolicyItems method to retrieve all police item GUIDs. 
    /// </remarks>
    [ComponentName("EnablePolicyItemComponent (SMP 7)")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    public class EnablePolicyItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
    {
        /// <summary>
        /// Parameter name used only in the debug line Run writes for the GUID input. Storage keys
        /// and validation messages use their own literals.
        /// </summary>
        private const string REF_Guid_policyItemGuid = "policyItemGuid";
        
        /// <summary>
        /// Selects the endpoint rule in Run: the Url value as typed when true, or a URL built by
        /// GetServiceUrl when false. When true, RunValidation also requires Url to be filled in.
        /// </summary>
        private bool overrideDefaultUrl;

        /// <summary>
        /// Int-typed timeout in milliseconds with a preset of 10000. Run assigns the resolved
        /// number to the proxy's Timeout.
        /// </summary>
        private VariableOrValueDataType _Timeout =new VariableOrValueDataType(typeof(int), (object)10000);

        /// <summary>
        /// Usage mode of the GUID input. It controls whether an empty value is an error and which
        /// branch Run follows.
        /// </summary>
        private JalteZa.Framework.WebParamUsageType _usage_Input_policyItemGuid =JalteZa.Framework.WebParamUsageType.STUBVALUE;

        /// <summary>
        /// Typed as Guid, so Run's cast unboxes the resolved object directly to System.Guid.
        /// </summary>
        private VariableOrValueDataType _policyItemGuid =new VariableOrValueDataType(typeof(System.Guid));

        /// <summary>
        /// Either the full service address or the base passed to GetServiceUrl, depending on the
        /// override flag.
        /// </summary>
        private VariableOrValueDataType _Url =new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Class Constructor
        /// </summary>
        public EnablePolicyItemComponent() : 
                base()
        {
            // Outside the designer no default address is assigned. The stored or configured Url is
            // used instead.
            if (DesignMode.IsInDesignMode)
            {
                string defaultUrl = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                Url.DefaultValue = defaultUrl;
                string url = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                // After the split, index 0 is the scheme with its colon, index 1 is the empty text
                // between the two slashes, and index 2 is the host.
                string[] parsed = url.Split('/');
                for (int additionalVar = 0; additionalVar < parsed.Length; ++additionalVar) 
                {
                    if (additionalVar == 2)
                    {
                        parsed[additionalVar] = "localhost";
                    }
                }
                string replacingString = string.Join("/", parsed);
                // This overwrites the default set just above, so the localhost form is what the
                // designer keeps.
                this.Url.DefaultValue = replacingString;
            }
        }

        /// <summary>
        /// (Timeout section) The amount of time (in milliseconds) that the SOAP client waits for a response to a request before timing out. The default value is 10000 milliseconds.  
        /// </summary>
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                // IsValid(true) re-runs RunValidation after each edit, keeping the designer's
                // error list in step.
                this._Timeout = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// (Input Parameters section) The GUID of a policy item.  
        /// </summary>
        [VariableType(typeof(System.Guid), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType policyItemGuid {
            get {
                return this._policyItemGuid;
            }
            set {
                this._policyItemGuid = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// To override the default URL and use the value in the Url parameter.
        /// </summary>
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValueAttribute(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                // This setter stores the flag directly, without the IsValid call the other setters
                // make.
                this.overrideDefaultUrl = value;
            }
        }

        /// <summary>
        /// To override the default URL to the Item Management WSDL, set this parameter to the URL for the .asmx file. For example, http://localhost/brareza/ns/Ex ... agementService.asmx or http://localhost/brareza/NS/ItemManagementService.asmx/jsonget_getState&amp;+getApplicationSoftwareEnabledState.  
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(string), false, false)]
        [Category("relative url")]
        [HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Builds the full list of problems so that all of them can be shown together.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
            // How serious an empty GUID is depends on usage. RUNVALUE gives a reason without an
            // explicit break level, STUBVALUE gives a NO_RUN reason, and other modes are not
            // reported.
            if (!this._policyItemGuid.IsFilledIn())
            {
                if ((this._usage_Input_policyItemGuid == JalteZa.Framework.WebParamUsageType.RUNVALUE))
                {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' must be filled in", new string[] {
                                    "policyItemGuid"}));
                }
                else
                {
                    if ((this._usage_Input_policyItemGuid == JalteZa.Framework.WebParamUsageType.STUBVALUE))
                    {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' is empty", BreakLevel.NO_RUN, new string[] {
                                        "policyItemGuid"}));
                    }
                }
            }
            // An empty Url is an error only while the override is on. With it off, Run hands the
            // value to GetServiceUrl unchecked.
            if ((this.overrideDefaultUrl && !this._Url.IsFilledIn()))
            {
                invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.NO_RUN, new string[] {
                                "Url"}));
            }
            // Returns an empty array when nothing was added.
            return invalidReasons.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base fields come first. Each key written here is the one ReadFromStream looks up.
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", this._policyItemGuid);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Keys are checked with ContainsValue before reading, so missing entries leave the
            // initializer defaults in place. _Timeout is read unguarded.
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_policyItemGuid"))
            {
                this._usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.STUBVALUE;
            }
            if (stream.ContainsValue("_policyItemGuid"))
            {
                this._policyItemGuid = ((VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// Reads the GUID, server name, Url, HTTPS flag and timeout from the workflow data. It then
        /// checks for a security token, configures a new ItemManagementService proxy, and issues
        /// one EnablePolicyItem call. Nothing is written back to data.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // # Declare local variables
                System.Object policyItemGuid_DefVal = null;
                // Unboxing to Guid happens before the usage mode is checked. A null or wrongly
                // typed value throws at this line, and the catch block logs and rethrows it.
                System.Guid policyItemGuid = (System.Guid)(this.policyItemGuid.GetValue(data));
                // # Pull in variable parameters
                if ((this._usage_Input_policyItemGuid != JalteZa.Framework.WebParamUsageType.RUNDEFVALUE))
                {
                    // # Log debugging for non stub params
                    if (base.IsDebugEnabled)
                    {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", REF_Guid_policyItemGuid, typeof(System.Guid), policyItemGuid));
                    }
                }
                else
                {
                    // # policyItemGuid is declared as an explicit value type and the WebParamUsageType.RUNDEFVALUE is selected.
                    if (typeof(System.Guid).IsValueType)
                    {
                        // Because Guid is a value type, the RUNDEFVALUE path always ends in this
                        // exception.
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    policyItemGuid = ((System.Guid)(policyItemGuid_DefVal));
                }
                // # Pull in parameters from workflow
                System.String nsName = (this.NotificationServerName.GetValue(data) as System.String);
                // # Log debugging info
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                // # Pull in the Url argument
                System.String url = ((System.String)(this.Url.GetValue(data)));
                // Used only when the override is off, as the HTTPS argument to GetServiceUrl.
                System.Boolean useHTTPS = ((System.Boolean)(UseHTTPS.GetValue(data)));
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                // # Log debugging info
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + url);
                }
                // # Pull in the Timeout argument
                System.Int32 itemManagementTimeout = ((System.Int32)(this.Timeout.GetValue(data)));
                // # Log debugging info
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + itemManagementTimeout);
                }
                // The token is expected from an earlier token step in the workflow. Without it,
                // the proxy could not be authenticated, so the run stops here.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                if(securityToken == null)
                {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                // Instantiate the web service with the Generator object
                Jalmedor.WebServices.Item.ItemManagementService genericService = (new Jalmedor.WebServices.Item.ItemManagementService());
                // Credentials are attached first, then endpoint and timeout, then the call.
                securityToken.SetAuthentication(genericService);
                // Override on means the Url value is the endpoint as typed. Override off means
                // GetServiceUrl combines Url, the server name and useHTTPS.
                if (this.overrideDefaultUrl)
                {
                    genericService.Url = url;
                }
                else
                {
                    genericService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                }
                // Set the timeout
                genericService.Timeout = itemManagementTimeout;
                // Debug logging code for actual URL
                if (base.IsDebugEnabled)
                {
                    // Shows the endpoint actually chosen, as opposed to the raw Url logged above.
                    base.LogDebug(data, "Actual Url = " + genericService.Url);
                }
                // No result is returned. Failures from the service or a timeout arrive as
                // exceptions.
                genericService.EnablePolicyItem(policyItemGuid);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch(System.Exception e)
            {
                // # Log an error message
                if (base.IsErrorEnabled)
                {
                    // Logs just the message text. The bare throw below keeps the original
                    // exception type and stack trace.
                    base.LogError(data, "Exception at Run method with message :" + e.Message);
                }
                throw;
            }
        }
    }
}
#pragma warning restore 1591
