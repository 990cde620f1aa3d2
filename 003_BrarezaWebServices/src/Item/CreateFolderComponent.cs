/*
 * Wraps one remote CreateFolder call as a workflow component. Properties set in the designer hold
 * the folder name, the parent folder GUID, the endpoint URL and a timeout, each as a literal value
 * or a process variable. RunValidation reports empty inputs according to each input's usage mode.
 * WriteToStream and ReadFromStream persist the same fields under matching keys, and GetAddedData
 * declares the output variable named by Result. At run time Run resolves every value against the
 * process data, builds an authenticated ItemManagementService proxy, calls CreateFolder and stores
 * the returned ItemDetails under that variable name.
 */
namespace Brareza.WebServices.Item {
    using System;
    using System.Collections.Generic;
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
    using Alvovio.Workflow.Core.ItemMgmtWS;
    
    
    /// <summary>
    /// The PropertyPageJoin attributes gather the categories used on the properties below: inputs,
    /// outputs and relative url go under Configuration, and Others goes under Advanced.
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
    public class CreateFolderComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        
        // Run branches on this flag to pick the endpoint: the Url value as given, or a URL built
        // by ASDKServiceHelper. It is also the only condition on the Url validation rule.
        private bool overrideDefaultUrl;
        
        // Defaults to the literal 10000. Run passes it unchanged to the proxy's Timeout property.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // This usage mode drives two branches. In RunValidation, MustBeSet and Variable choose
        // which reason is reported when folderName is empty. In Run, Ignored replaces the resolved
        // value with null.
        private WebParamUsageType _usage_Input_folderName = JalteZa.Framework.WebParamUsageType.Variable;
        
        private VariableOrValueDataType _folderName = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.Variable;
        
        // The declared type is Guid, a value type, so an Ignored usage for this input makes Run
        // throw instead of sending a null.
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Starts with no value outside the designer. Run reads it whether or not the default URL
        // is overridden.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Controls two things: whether a null CreateFolder result is accepted in Run, and the last
        // argument of the DataDefinition built in GetAddedData.
        private bool _canReturnNull = false;
        
        // Name of the process variable that receives the ItemDetails result. A null or empty name
        // makes GetAddedData declare nothing.
        private string _Result = "CreateFolderComponentResult";
        
        // The default URL is set only in the designer. Index 2 of the '/' split is the host, and it is
        // replaced with "localhost".
        public CreateFolderComponent() {
            if ((DesignMode.IsInDesignMode == true)) {
                // Overwritten a few lines below; only the rewritten value remains as the default.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
                string url = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
                string[] urlParts = url.Split('/');
                // Only index 2 is changed. A string with fewer than three parts would come back
                // from Join unchanged.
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
                // Each setter of this kind calls IsValid(true), so the validation reasons are
                // recomputed as soon as the value changes.
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        public VariableOrValueDataType folderName {
            get {
                return this._folderName;
            }
            set {
                this._folderName = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, false)]
        public VariableOrValueDataType parentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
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
        
        // Run reads Url in both modes: as the final endpoint when overriding, otherwise as the
        // first argument to ASDKServiceHelper.GetServiceUrl.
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
        
        [System.ComponentModel.CategoryAttribute("outputs")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // ItemDetails is given as the variable's type here, matching the type that GetAddedData
        // declares for the same name.
        [System.ComponentModel.CategoryAttribute("outputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(ItemDetails), false, true)]
        [JalteZa.Framework.StringNotEmptyRuleAttribute()]
        [System.ComponentModel.EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        
        // Collects every reason instead of stopping at the first. For each input that is not
        // filled in, MustBeSet adds a reason without a break level argument, Variable adds one
        // with BreakLevel.None, and Ignored adds nothing. Example: an empty folderName with usage
        // Variable yields only "'folderName' is empty".
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ((this._folderName.IsFilledIn() != true)) {
                if ((this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.MustBeSet)) {
                    reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'folderName\' must be filled in", new string[] {
                                "folderName"}));
                }
                else {
                    if ((this._usage_Input_folderName == JalteZa.Framework.WebParamUsageType.Variable)) {
                        reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'folderName\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                    "folderName"}));
                    }
                }
            }
            if ((this._parentFolderGuid.IsFilledIn() != true)) {
                if ((this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.MustBeSet)) {
                    reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' must be filled in", new string[] {
                                "parentFolderGuid"}));
                }
                else {
                    if ((this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.Variable)) {
                        reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                    "parentFolderGuid"}));
                    }
                }
            }
            // An empty Url is reported only while overriding. With overrideDefaultUrl false, an
            // empty Url adds no reason.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() != true))) {
                reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.None, new string[] {
                                "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        // Base state goes first, then each field under a key equal to its field name.
        // ReadFromStream looks up these exact keys, so a renamed key stops that field from
        // loading.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_folderName", this._usage_Input_folderName);
            stream.AddValue("_folderName", this._folderName);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }
        
        // The keys guarded by ContainsValue are optional: a missing one leaves the field's
        // initializer value in place, for example usage Variable or an empty Url.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the keys around
            // them.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_folderName")) {
                this._usage_Input_folderName = JalteZa.Framework.WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_folderName")) {
                this._folderName = ((VariableOrValueDataType)(stream.GetValue("_folderName", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.Variable;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = ((VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // Declares at most one output: a DataDefinition named by Result and typed ItemDetails,
        // with CanReturnNull as its last argument. A null or empty Result name gives an empty
        // array.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> list = new List<JalteZa.Core.Data.DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                list.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
            }
            return list.ToArray();
        }
        
        // Every value is resolved from data and logged before the proxy is built. A missing
        // security token therefore fails before any web call is made.
        public override void Run(IData data) {
            try {
                object nullValue = null;
                string _folderName_0 = ((string)(this.folderName.GetValue(data)));
                // Only the Ignored mode discards the resolved value. For string, IsValueType is
                // false, so folderName becomes null and is still sent.
                if ((this._usage_Input_folderName != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((_folderName_0 != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderName", typeof(string), _folderName_0));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderName", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _folderName_0 = ((string)(nullValue));
                }
                // The cast unboxes whatever parentFolderGuid resolves to.
                System.Guid _parentFolderGuid_0 = ((System.Guid)(this.parentFolderGuid.GetValue(data)));
                if ((this._usage_Input_parentFolderGuid != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.Guid), _parentFolderGuid_0));
                        }
                    }
                }
                else {
                    // Guid is a value type, so choosing Ignored for this input always throws here.
                    if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    _parentFolderGuid_0 = ((System.Guid)(nullValue));
                }
                // The as operator yields null instead of throwing when the value is not a string.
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
                // A null token stops the run with an explanatory exception before any proxy
                // exists. SetAuthentication needs the token on the next line.
                ProxySecurityToken _securityToken = base.GetSecurityToken(data);
                if ((_securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService _serviceObj = new ItemManagementService();
                _securityToken.SetAuthentication(_serviceObj);
                // When true, the Url value becomes the endpoint exactly as given. When false,
                // ASDKServiceHelper.GetServiceUrl receives the Url value, the notification server
                // name and the HTTPS flag.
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
                ItemDetails __Result = _serviceObj.CreateFolder(_folderName_0, _parentFolderGuid_0);
                // A non-null result is stored under the Result name. A null result leaves the
                // variable unset when CanReturnNull is true, and otherwise throws.
                if ((__Result != null)) {
                    data[this.Result] = __Result;
                }
                else {
                    if ((this.CanReturnNull != true)) {
                        System.Exception exc = new System.Exception("Null return is not allowed");
                        // Because this throw happens inside the try, the catch below logs the same
                        // failure a second time by its message.
                        if (this.IsErrorEnabled) this.LogError(data, exc);
                        throw exc;
                    }
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception exception) {
                // Every failure is logged by its message and rethrown with a bare throw, so the
                // caller still sees the original exception and its stack trace.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" 
                                    + exception.Message));
                }
                throw;
            }
        }
    }
}
