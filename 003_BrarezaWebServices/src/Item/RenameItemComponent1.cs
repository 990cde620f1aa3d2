/*
 * Wraps one remote RenameItem call as a workflow component. It takes an item GUID and a new name,
 * each as a literal value or a process variable, plus an endpoint URL and a timeout. RunValidation
 * checks the two inputs by usage mode, and checks the URL only when the default URL is overridden.
 * WriteToStream and ReadFromStream persist the fields under matching keys. Run resolves every
 * value against the process data, builds an authenticated ItemManagementService proxy and calls
 * RenameItem; nothing is written back to the process data, and no output variable is declared.
 */
namespace Brareza.WebServices.Item {
    using System;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using System.Drawing.Design;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using JalteZa.Components.Default.Security;
    using JalteZa.Brareza.ASDKGenerator7;
    
    
    /// <summary>
    /// The joined categories match those used on the properties below; there are no outputs, so
    /// Configuration here holds only inputs and relative url.
    /// </summary>
    [System.Serializable()]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [JalteZa.Core.ComponentCategoryAttribute("Brareza.Web Services.Item")]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    public class RenameItemComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        
        // Chooses in Run between the Url value as given and a URL built by ASDKServiceHelper. It
        // also gates the Url validation rule.
        private bool overrideDefaultUrl;
        
        // Literal default of 10000, passed unchanged to the proxy's Timeout in Run.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Usage modes are Variable unless changed. Ignored makes Run send null for that input,
        // which works for both inputs because both are strings.
        private WebParamUsageType _usage_Input_itemGuid = JalteZa.Framework.WebParamUsageType.Variable;
        
        // Although the name says GUID, the value is typed string. It is logged and sent as text,
        // and an Ignored usage turns it into null instead of throwing.
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_newName = JalteZa.Framework.WebParamUsageType.Variable;
        
        private VariableOrValueDataType _newName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // The default URL is set only in design mode, so the saved process carries it.
        public RenameItemComponent1() {
            // Outside the designer nothing runs here, so Url keeps its empty initializer until
            // ReadFromStream loads a stored value.
            if ((DesignMode.IsInDesignMode == true)) {
                // Replaced below by the rewritten URL; only the final DefaultValue stays.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
                string url = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
                string[] urlParts = url.Split('/');
                for (int i = 0; (i < urlParts.Length); i++) {
                    if ((i == 2)) {
                        urlParts[i] = "localhost";
                    }
                }
                string newUrl = string.Join("/", urlParts);
                this.Url.DefaultValue = newUrl;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("Others")]
        [JalteZa.Core.VariableTypeAttribute(typeof(int), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // Setting the value recomputes validation at once through IsValid(true); the other
                // VariableOrValue setters do the same.
                this.IsValid(true);
            }
        }
        
        // Declared as a string variable. Run casts the resolved value with (string), so a
        // non-string value would throw InvalidCastException there.
        [System.ComponentModel.CategoryAttribute("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        public VariableOrValueDataType itemGuid {
            get {
                return this._itemGuid;
            }
            set {
                this._itemGuid = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        public VariableOrValueDataType newName {
            get {
                return this._newName;
            }
            set {
                this._newName = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("relative url")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // Run reads Url in both modes: as the endpoint when overriding, otherwise as the first
        // argument to GetServiceUrl.
        [System.ComponentModel.CategoryAttribute("relative url")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        // Each input is checked only when it is not filled in. MustBeSet adds a reason without a
        // break level argument, Variable adds one with BreakLevel.None, and Ignored adds nothing.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ((this._itemGuid.IsFilledIn() != true)) {
                if ((this._usage_Input_itemGuid == JalteZa.Framework.WebParamUsageType.MustBeSet)) {
                    reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuid\' must be filled in", new string[] {
                                "itemGuid"}));
                }
                else {
                    if ((this._usage_Input_itemGuid == JalteZa.Framework.WebParamUsageType.Variable)) {
                        reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                    "itemGuid"}));
                    }
                }
            }
            // Example: an empty newName with MustBeSet gives "'newName' must be filled in"; with
            // Ignored, nothing is reported.
            if ((this._newName.IsFilledIn() != true)) {
                if ((this._usage_Input_newName == JalteZa.Framework.WebParamUsageType.MustBeSet)) {
                    reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'newName\' must be filled in", new string[] {
                                "newName"}));
                }
                else {
                    if ((this._usage_Input_newName == JalteZa.Framework.WebParamUsageType.Variable)) {
                        reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'newName\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                    "newName"}));
                    }
                }
            }
            // An empty Url is reported only while overrideDefaultUrl is true.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() != true))) {
                reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.None, new string[] {
                                "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        // Keys equal the field names, and ReadFromStream looks them up the same way. There are no
        // Result or CanReturnNull keys because this component has no output.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
            stream.AddValue("_usage_Input_newName", this._usage_Input_newName);
            stream.AddValue("_newName", this._newName);
        }
        
        // The keys guarded by ContainsValue are optional: when one is absent, the field keeps its
        // initializer value.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Read without a ContainsValue check, unlike the other keys.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_itemGuid")) {
                this._usage_Input_itemGuid = JalteZa.Framework.WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_itemGuid")) {
                this._itemGuid = ((VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_newName")) {
                this._usage_Input_newName = JalteZa.Framework.WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_newName")) {
                this._newName = ((VariableOrValueDataType)(stream.GetValue("_newName", typeof(VariableOrValueDataType))));
            }
        }
        
        // Values are resolved from data in a fixed order: itemGuid, newName, server name, Url,
        // HTTPS flag, timeout, then the security token. The proxy is created only after all of
        // them are resolved.
        public override void Run(IData data) {
            try {
                object nullValue = null;
                string _itemGuid_0 = ((string)(this.itemGuid.GetValue(data)));
                // For Ignored, the resolved value is dropped. string is not a value type, so the
                // guard below never throws and the input is sent as null.
                if ((this._usage_Input_itemGuid != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((_itemGuid_0 != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), _itemGuid_0));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _itemGuid_0 = ((string)(nullValue));
                }
                string _newName_0 = ((string)(this.newName.GetValue(data)));
                if ((this._usage_Input_newName != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((_newName_0 != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "newName", typeof(string), _newName_0));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "newName", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _newName_0 = ((string)(nullValue));
                }
                // The as operator gives null for a non-string value instead of throwing.
                string _nsName_0 = (base.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " 
                                    + _nsName_0));
                }
                string _url_0 = ((string)(this.Url.GetValue(data)));
                bool _useHttps_0 = ((bool)(base.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " 
                                    + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " 
                                    + _url_0));
                }
                int _timeout_0 = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " 
                                    + _timeout_0.ToString()));
                }
                // Without a token the run stops here, before the proxy is created or
                // authenticated.
                ProxySecurityToken _securityToken = base.GetSecurityToken(data);
                if ((_securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService _serviceObj = new ItemManagementService();
                _securityToken.SetAuthentication(_serviceObj);
                // Overriding uses the Url value verbatim. Otherwise the endpoint comes from
                // ASDKServiceHelper.GetServiceUrl, given the Url value, the server name and the
                // HTTPS flag.
                if ((this.overrideDefaultUrl == true)) {
                    _serviceObj.Url = _url_0;
                }
                else {
                    _serviceObj.Url = ASDKServiceHelper.GetServiceUrl(_url_0, _nsName_0, _useHttps_0);
                }
                _serviceObj.Timeout = _timeout_0;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " 
                                    + _serviceObj.Url));
                }
                // Nothing from this call is stored in data. Success shows only as the absence of
                // an exception.
                _serviceObj.RenameItem(_itemGuid_0, _newName_0);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception exception) {
                // Any failure above is logged by its message and rethrown with a bare throw, which
                // keeps the original stack trace.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" 
                                    + exception.Message));
                }
                throw;
            }
        }
    }
}
