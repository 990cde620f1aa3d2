/*
 * Exposes one remote call, CreateResourceAssociation on a web-service proxy, as a configurable
 * workflow component. Design-time properties hold three string inputs, a timeout and an optional
 * URL override. RunValidation reports unfilled inputs according to each input's usage setting, and
 * WriteToStream and ReadFromStream persist the same fields under matching keys. At run time, Run
 * resolves every value against the supplied data and logs it when debug is on, then gets a
 * security token and points the proxy either at the override URL or at a URL built from the server
 * name and HTTPS flag before making the call; any exception is logged and rethrown.
 */
namespace Brareza.WebServices.Asset {
#pragma warning disable 1591

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Rules;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    
    
    [Serializable()]
    [ComponentCategory("Brareza.Web Services.Asset")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    public class CreateResourceAssociationComponent1 : BaseBrarezaSinglePathWSComponent, IStorable {
        // When true, Run sends the request to the resolved Url value as-is; when false, that value
        // goes to the service-URL helper together with the server name and HTTPS flag.
        private bool overrideDefaultUrl;
        
        // Starts as the literal 10000, and Run copies its resolved value unchanged into the
        // proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // Decides how an empty resourceAssociationTypeGuid is treated: RunValidation raises an
        // error for Required and a notification for Optional, and Run sends null for Ignore. No
        // property here exposes it, so it keeps its initializer value unless the stream sets it.
        private WebParamUsageType _usage_Input_resourceAssociationTypeGuid = WebParamUsageType.Optional;
        
        // Holds either a variable reference or a literal, resolved per run with GetValue(data) and
        // sent as the first argument of CreateResourceAssociation.
        private VariableOrValueDataType _resourceAssociationTypeGuid = new VariableOrValueDataType(typeof(string));
        
        // Same usage rules as the first input, applied to parentResourceGuid.
        private WebParamUsageType _usage_Input_parentResourceGuid = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _parentResourceGuid = new VariableOrValueDataType(typeof(string));
        
        // Same usage rules as the first input, applied to childResourceGuid.
        private WebParamUsageType _usage_Input_childResourceGuid = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _childResourceGuid = new VariableOrValueDataType(typeof(string));
        
        // Used directly as the endpoint only when overrideDefaultUrl is true; otherwise its value
        // is handed to the URL helper in Run.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Seeds the Url default only in design mode; at run time the default stays whatever the
        // data type constructor gives it.
        public CreateResourceAssociationComponent1() {
            // [START:COMP.NONFORM.Constructor]
            if ((DesignMode.IsInDesignMode == true)) {
                // This first default is overwritten a few lines below by the host-rewritten form.
                Url.DefaultValue = "http://192.168.20.189/brareza/asdkasset/AssetManagementLibService.asmx";
                string[] base_urls = "http://192.168.20.189/brareza/asdkasset/AssetManagementLibService.asmx".Split('/');
                for (int i = 0; (i < base_urls.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        base_urls[i] = "localhost";
                    }
                }
                string let_urls = string.Join("/", base_urls);
                Url.DefaultValue = let_urls;
            }
            // [END:COMP.NONFORM.Constructor]
        }

        // Url is hidden in the property sheet while this stays false, through the HideIfValueIs
        // attribute on Url.
        [PropertyIndex(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        // Each setter in this class calls IsValid(true) right after storing the value, so the
        // property sheet's validation state follows every edit.
        [ VariableOrValueNotEmptyRule()]
        [VariableType(typeof(int), false, false)]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                IsValid(true);
            }
        } 
        
        // Empty values are judged by RunValidation against
        // _usage_Input_resourceAssociationTypeGuid, not by an attribute rule here.
        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType resourceAssociationTypeGuid {
            get {
                return this._resourceAssociationTypeGuid;
            }
            set {
                this._resourceAssociationTypeGuid = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType parentResourceGuid {
            get {
                return this._parentResourceGuid;
            }
            set {
                this._parentResourceGuid = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType childResourceGuid {
            get {
                return this._childResourceGuid;
            }
            set {
                this._childResourceGuid = value;
                IsValid(true);
            }
        }

        
        // Property index 1 places this right after OverrideDefaultUrl in the "relative url" group.
        [PropertyIndex(1)]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                IsValid(true);
            }
        }
        
        // Builds the list fresh on each call. For each input, an unfilled value under Required
        // adds a blocking reason, under Optional adds a Notification-level reason, and under any
        // other usage adds nothing. With the default Optional usages and all three inputs empty,
        // the result holds three notifications.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasonsLister = new InvalidReasonsList();
            // Each reason carries the property name so the sheet can point at the offending field.
            if ((this._resourceAssociationTypeGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Required)) {
                    invalidReasonsLister.Add(new InvalidReason(this, "\'resourceAssociationTypeGuid\' must be filled in", new string[] {
                                    "resourceAssociationTypeGuid"}));
                }
                else {
                    if ((this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Optional)) {
                        invalidReasonsLister.Add(new InvalidReason(this, "\'resourceAssociationTypeGuid\' is empty", BreakLevel.Notification, new string[] {
                                        "resourceAssociationTypeGuid"}));
                    }
                }
            }
            if ((this._parentResourceGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_parentResourceGuid == WebParamUsageType.Required)) {
                    invalidReasonsLister.Add(new InvalidReason(this, "\'parentResourceGuid\' must be filled in", new string[] {
                                    "parentResourceGuid"}));
                }
                else {
                    if ((this._usage_Input_parentResourceGuid == WebParamUsageType.Optional)) {
                        invalidReasonsLister.Add(new InvalidReason(this, "\'parentResourceGuid\' is empty", BreakLevel.Notification, new string[] {
                                        "parentResourceGuid"}));
                    }
                }
            }
            if ((this._childResourceGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_childResourceGuid == WebParamUsageType.Required)) {
                    invalidReasonsLister.Add(new InvalidReason(this, "\'childResourceGuid\' must be filled in", new string[] {
                                    "childResourceGuid"}));
                }
                else {
                    if ((this._usage_Input_childResourceGuid == WebParamUsageType.Optional)) {
                        invalidReasonsLister.Add(new InvalidReason(this, "\'childResourceGuid\' is empty", BreakLevel.Notification, new string[] {
                                        "childResourceGuid"}));
                    }
                }
            }
            // An empty Url is flagged only while the override is on, and only as a notification,
            // so it does not stop the component from validating.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() == false))) {
                invalidReasonsLister.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.Notification, new string[] {
                                "Url"}));
            }
            return invalidReasonsLister.GetInvalidReasons();
        }
        
        // Base fields are written first; every key written here must match the key ReadFromStream
        // looks up, or the value is lost on reload.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_resourceAssociationTypeGuid", this._usage_Input_resourceAssociationTypeGuid);
            stream.AddValue("_resourceAssociationTypeGuid", this._resourceAssociationTypeGuid);
            stream.AddValue("_usage_Input_parentResourceGuid", this._usage_Input_parentResourceGuid);
            stream.AddValue("_parentResourceGuid", this._parentResourceGuid);
            stream.AddValue("_usage_Input_childResourceGuid", this._usage_Input_childResourceGuid);
            stream.AddValue("_childResourceGuid", this._childResourceGuid);
        }
        
        // Each optional key is checked with ContainsValue, so stored data lacking a key leaves
        // that field at its initializer value.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                // The stored object replaces the field wholesale, so the constructor's design-mode
                // default is discarded when a Url was saved.
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                // Read with the generic GetValue<bool>, unlike the data-type fields, which are
                // fetched by Type and cast.
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_resourceAssociationTypeGuid")) {
                this._usage_Input_resourceAssociationTypeGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_resourceAssociationTypeGuid")) {
                this._resourceAssociationTypeGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceAssociationTypeGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentResourceGuid")) {
                this._usage_Input_parentResourceGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_parentResourceGuid")) {
                this._parentResourceGuid = ((VariableOrValueDataType)(stream.GetValue("_parentResourceGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_childResourceGuid")) {
                this._usage_Input_childResourceGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_childResourceGuid")) {
                this._childResourceGuid = ((VariableOrValueDataType)(stream.GetValue("_childResourceGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // Resolves all parameters first, then builds and configures the proxy, then calls it. Any
        // exception on the way, including a missing token, is logged and rethrown.
        public override void Run(IData data) {
            // get all input params
            // -----------------------------------------------------------
            // Required resourceAssociationTypeGuid = resourceAssociationTypeGuid as String 
            try {
                // The cast needs the resolved value to be a string or null; any other type makes
                // the cast throw, which reaches the catch below.
                System.String resourceAssociationTypeGuid_local = ((System.String)(this.resourceAssociationTypeGuid.GetValue(data)));
                // Ignore sends null to the service in place of whatever the input resolved to.
                if ((this._usage_Input_resourceAssociationTypeGuid == WebParamUsageType.Ignore)) {
                    if (typeof(System.String).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    resourceAssociationTypeGuid_local = null;
                }
                else {
                    // Null and non-null values get different messages, so an unresolved input can
                    // be told apart in the log.
                    if (this.IsDebugEnabled) {
                        if ((resourceAssociationTypeGuid_local != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceAssociationTypeGuid", typeof(System.String), resourceAssociationTypeGuid_local));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceAssociationTypeGuid", typeof(System.String)));
                        }
                    }
                }
                // -----------------------------------------------------------
                // Required parentResourceGuid = parentResourceGuid as String 
                System.String parentResourceGuid_local = ((System.String)(this.parentResourceGuid.GetValue(data)));
                // Same Ignore handling as the first input, applied to parentResourceGuid.
                if ((this._usage_Input_parentResourceGuid == WebParamUsageType.Ignore)) {
                    if (typeof(System.String).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    parentResourceGuid_local = null;
                }
                else {
                    if (this.IsDebugEnabled) {
                        if ((parentResourceGuid_local != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentResourceGuid", typeof(System.String), parentResourceGuid_local));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentResourceGuid", typeof(System.String)));
                        }
                    }
                }
                // -----------------------------------------------------------
                // Required childResourceGuid = childResourceGuid as String 
                System.String childResourceGuid_local = ((System.String)(this.childResourceGuid.GetValue(data)));
                // Same Ignore handling as the first input, applied to childResourceGuid.
                if ((this._usage_Input_childResourceGuid == WebParamUsageType.Ignore)) {
                    if (typeof(System.String).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    childResourceGuid_local = null;
                }
                else {
                    if (this.IsDebugEnabled) {
                        if ((childResourceGuid_local != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "childResourceGuid", typeof(System.String), childResourceGuid_local));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "childResourceGuid", typeof(System.String)));
                        }
                    }
                }
                // -----------------------------------------------------------
                // Optional nsName = BaseWebServiceComponent.WebSettings.NotificationServerName as String 
                System.String nsName_local = this.NotificationServerName.GetValue(data) as System.String;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + nsName_local));
                }
                // -----------------------------------------------------------
                // Url = Url as String 
                System.String overrideUrl_local = ((System.String)(this.Url.GetValue(data)));
                // -----------------------------------------------------------
                // UseHTTPS = BaseWebServiceComponent.WebSettings.UseHTTPS as Boolean 
                System.Boolean useHTTPS_local = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // Logs the override flag and the raw Url separately from the final address, which
                // is logged after the proxy is configured.
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " + overrideUrl_local));
                }
                // -----------------------------------------------------------
                // Timeout = Timeout as Int32 
                System.Int32 timeout_local = ((System.Int32)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " + timeout_local.ToString()));
                } 
            
                // Credentials come from the run data; with no token, Run stops here before any
                // proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken_local = this.GetSecurityToken(data);
                if ((securityToken_local == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
            
                // A new proxy is built for each run, so URL, timeout and authentication never
                // carry over between runs.
                AssetManagementLibService proxyClass_local = new AssetManagementLibService();
                // Authentication is applied before the URL and timeout are set, and in every case
                // before the call is made.
                securityToken_local.SetAuthentication(proxyClass_local);
                // The override decides whether the resolved Url is the final address or only input
                // to the helper.
                if ((this.overrideDefaultUrl == true)) {
                    proxyClass_local.Url = overrideUrl_local;
                }
                else {
                    // The helper receives the resolved Url value, the server name and the HTTPS
                    // flag and returns the address the proxy will use.
                    proxyClass_local.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(overrideUrl_local, nsName_local, @useHTTPS_local);
                }
                // Set after the URL and before the call, so the timeout applies to this request.
                proxyClass_local.Timeout = timeout_local;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " + proxyClass_local.Url));
                }
                // Any value the call returns is not captured, so the component produces no output
                // data.
                proxyClass_local.CreateResourceAssociation(resourceAssociationTypeGuid_local, parentResourceGuid_local, childResourceGuid_local);
                if (this.IsDebugEnabled) {
                    // Reached only when the remote call returns without throwing.
                    this.LogDebug(data, "done!");
                }
            
            }
            catch (System.Exception exc) {
                // Logging depends on the error level being enabled, but the rethrow below happens
                // either way.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + exc.Message));
                }
                // A bare throw rethrows the same exception with its stack trace intact, so the
                // caller sees the original failure.
                throw;
            }
        }
    }
}

#pragma warning restore 1591
