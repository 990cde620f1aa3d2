/*
 * Configures and runs a workflow step that calls a hierarchy management web service to create a
 * standard security hierarchy rule, then stores the returned Guid in the process data under the
 * variable name held in Result. At design time each input is a variable-or-value binding edited
 * through a property whose setter reruns validation. RunValidation reports unfilled inputs
 * according to each input's usage setting. WriteToStream and ReadFromStream persist the same
 * fields under matching keys, and GetAddedData declares the output variable to later steps. At run
 * time, Run resolves every input from IData, requires a security token from an earlier step, picks
 * the service URL and timeout, makes the call and writes the result.
 */
namespace Jalmedor.WebServices.Hierarchy {
    using System;
    using JalteZa.Core;
    using Alvovio.Workflow.Core;
    using System.Web.Services;
    using System.ComponentModel;
    using JalteZa.Framework;
    using System.Web.Services.Protocols;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Components.Default.Security;
    
    
    /// <summary>
    /// These attributes arrange the property pages: each PropertyPageJoin merges the listed
    /// System.ComponentModel categories into one named page, and PropertyPageOrder fixes the tab
    /// order, so a new property's Category must match one of these names to show up on a page.
    /// </summary>
    [ComponentName("CreateStandardSecurityHierarchyRuleComponent (SMP 7)")]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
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
    public class CreateStandardSecurityHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication {
        
        // When true, Run sends the request to the Url value exactly as given; when false, Url is
        // only one argument to ASDKServiceHelper.GetServiceUrl, together with the server name and
        // the HTTPS flag.
        private bool overrideDefaultUrl;
        
        // The binding starts as an int literal of 10000, which Run assigns unchanged to the
        // service's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Each input has a usage setting beside its value binding. RunValidation reads it to
        // choose how to report an empty binding, and Run reads it to decide whether the value is
        // passed or dropped.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Optional;
        
        // Each value binding is created with the .NET type the service parameter expects, and Run
        // casts the resolved value to that same type, so the two must stay in step.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_description = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_securityGuids = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _securityGuids = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Optional;
        
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // This is either the full endpoint or the base URL handed to ASDKServiceHelper, depending
        // on overrideDefaultUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // This is passed to GetAddedData as the nullability flag of the declared output variable.
        private bool _canReturnNull;
        
        // This is the name of the process variable that receives the service's Guid result, and it
        // is also the key Run writes with data[Result].
        private string _Result = "CreateStandardSecurityHierarchyRuleComponentResult";
        
        // The default URL is seeded only in the designer, so instances created outside design mode
        // keep an unset Url.
        public CreateStandardSecurityHierarchyRuleComponent() {
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string strURL = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] splitUrl = strURL.Split('/');
                for (int i = 0 ; i < splitUrl.Length ; i++) {
                    if(i==2){
                        splitUrl[i] = "localhost";
                    }
                }
                // Joining with '/' rebuilds the URL with only the host changed, and this
                // overwrites the default assigned two lines earlier.
                string url = string.Join("/", splitUrl);
                this.Url.DefaultValue = url;
            }
        }
        
        // VariableOrValueNotEmptyRule applies only to Timeout. The other inputs rely on the usage
        // checks in RunValidation.
        [System.ComponentModel.Category("Others")]
        [VariableType(typeof(int), false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            // Each bound setter calls IsValid(true) so that the designer's validation state
            // reflects the new binding at once.
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // The getters return the binding object itself, not a resolved value; Run resolves it
        // against IData with GetValue.
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType name {
            get {
                return this._name;
            }
            set {
                this._name = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType description {
            get {
                return this._description;
            }
            set {
                this._description = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(System.Guid), false)]
        public VariableOrValueDataType sharedScheduleGuid {
            get {
                return this._sharedScheduleGuid;
            }
            set {
                this._sharedScheduleGuid = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType ruleType {
            get {
                return this._ruleType;
            }
            set {
                this._ruleType = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType securityGuids {
            get {
                return this._securityGuids;
            }
            set {
                this._securityGuids = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(System.Guid), false)]
        public VariableOrValueDataType parentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
                this.IsValid(true);
            }
        }
        
        // Unlike the bound properties, this setter does not call IsValid, even though
        // RunValidation's Url check depends on this flag.
        [System.ComponentModel.Category("relative url")]
        [DefaultValue(false)]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // HideIfValueIs hides the Url field whenever OverrideDefaultUrl is false, so the
        // design-mode default in the constructor is what is used unless a user overrides it.
        [System.ComponentModel.Category("relative url")]
        [VariableType(typeof(string), false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        [System.ComponentModel.Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // The value here is a variable name, not the result. The VariableType and editor
        // attributes let the designer pick or name a Guid variable, and StringNotEmptyRule flags a
        // blank name.
        [System.ComponentModel.Category("outputs")]
        [VariableType(typeof(System.Guid), false, true)]
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        
        // For each input, an unfilled binding yields one of three outcomes. Required adds a reason
        // using the constructor without a break level, Optional adds an "is empty" reason at
        // BreakLevel.None, and Ignored adds nothing. For example, an empty name under the default
        // Optional usage produces only the "'name' is empty" reason.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            // The seven input checks follow the same pattern. Each reason names the property in
            // its string array so the designer can point at the field.
            if ((this._name.IsFilledIn() == false)) {
                if ((this._usage_Input_name == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'name\' must be filled in", new string[] {
                                    "name"}));
                }
                else {
                    if ((this._usage_Input_name == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'name\' is empty", BreakLevel.None, new string[] {
                                        "name"}));
                    }
                }
            }
            if ((this._description.IsFilledIn() == false)) {
                if ((this._usage_Input_description == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'description\' must be filled in", new string[] {
                                    "description"}));
                }
                else {
                    if ((this._usage_Input_description == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'description\' is empty", BreakLevel.None, new string[] {
                                        "description"}));
                    }
                }
            }
            if ((this._enabled.IsFilledIn() == false)) {
                if ((this._usage_Input_enabled == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'enabled\' must be filled in", new string[] {
                                    "enabled"}));
                }
                else {
                    if ((this._usage_Input_enabled == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'enabled\' is empty", BreakLevel.None, new string[] {
                                        "enabled"}));
                    }
                }
            }
            if ((this._sharedScheduleGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_sharedScheduleGuid == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'sharedScheduleGuid\' must be filled in", new string[] {
                                    "sharedScheduleGuid"}));
                }
                else {
                    if ((this._usage_Input_sharedScheduleGuid == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'sharedScheduleGuid\' is empty", BreakLevel.None, new string[] {
                                        "sharedScheduleGuid"}));
                    }
                }
            }
            if ((this._ruleType.IsFilledIn() == false)) {
                if ((this._usage_Input_ruleType == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'ruleType\' must be filled in", new string[] {
                                    "ruleType"}));
                }
                else {
                    if ((this._usage_Input_ruleType == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'ruleType\' is empty", BreakLevel.None, new string[] {
                                        "ruleType"}));
                    }
                }
            }
            if ((this._securityGuids.IsFilledIn() == false)) {
                if ((this._usage_Input_securityGuids == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'securityGuids\' must be filled in", new string[] {
                                    "securityGuids"}));
                }
                else {
                    if ((this._usage_Input_securityGuids == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'securityGuids\' is empty", BreakLevel.None, new string[] {
                                        "securityGuids"}));
                    }
                }
            }
            if ((this._parentFolderGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_parentFolderGuid == WebParamUsageType.Required)) {
                    reasons.Add(new InvalidReason(this, "\'parentFolderGuid\' must be filled in", new string[] {
                                    "parentFolderGuid"}));
                }
                else {
                    if ((this._usage_Input_parentFolderGuid == WebParamUsageType.Optional)) {
                        reasons.Add(new InvalidReason(this, "\'parentFolderGuid\' is empty", BreakLevel.None, new string[] {
                                        "parentFolderGuid"}));
                    }
                }
            }
            // Url is checked only when overriding is on, because otherwise GetServiceUrl derives
            // the endpoint and an empty Url is not reported here.
            if ((this.overrideDefaultUrl && (this._Url.IsFilledIn() == false))) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.None, new string[] {
                                "Url"}));
            }
            // An empty list is returned when no check fired.
            return reasons.GetInvalidReasons();
        }
        
        // The base state is written first and then this class's fields follow. The key strings
        // must match those in ReadFromStream exactly, or a saved value will not be restored.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_name", this._usage_Input_name);
            stream.AddValue("_name", this._name);
            stream.AddValue("_usage_Input_description", this._usage_Input_description);
            stream.AddValue("_description", this._description);
            stream.AddValue("_usage_Input_enabled", this._usage_Input_enabled);
            stream.AddValue("_enabled", this._enabled);
            stream.AddValue("_usage_Input_sharedScheduleGuid", this._usage_Input_sharedScheduleGuid);
            stream.AddValue("_sharedScheduleGuid", this._sharedScheduleGuid);
            stream.AddValue("_usage_Input_ruleType", this._usage_Input_ruleType);
            stream.AddValue("_ruleType", this._ruleType);
            stream.AddValue("_usage_Input_securityGuids", this._usage_Input_securityGuids);
            stream.AddValue("_securityGuids", this._securityGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }
        
        // Base state is restored first, in the same order as WriteToStream. Most keys are read
        // only if present, so a stream without a key leaves the field at its initializer value.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // The ContainsValue guard keeps the constructor's or initializer's value when the key
            // is missing from the stream.
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Timeout and Result are read without a ContainsValue check, unlike the other fields.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // When a usage key is present, the field is set to Optional; the stored usage value
            // itself is not read, and the same holds for every usage key below.
            if (stream.ContainsValue("_usage_Input_name")) {
                this._usage_Input_name = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_name")) {
                this._name = ((VariableOrValueDataType)(stream.GetValue("_name", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_description")) {
                this._usage_Input_description = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_description")) {
                this._description = ((VariableOrValueDataType)(stream.GetValue("_description", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_enabled")) {
                this._usage_Input_enabled = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_enabled")) {
                this._enabled = ((VariableOrValueDataType)(stream.GetValue("_enabled", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sharedScheduleGuid")) {
                this._usage_Input_sharedScheduleGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_sharedScheduleGuid")) {
                this._sharedScheduleGuid = ((VariableOrValueDataType)(stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_ruleType")) {
                this._usage_Input_ruleType = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_ruleType")) {
                this._ruleType = ((VariableOrValueDataType)(stream.GetValue("_ruleType", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_securityGuids")) {
                this._usage_Input_securityGuids = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_securityGuids")) {
                this._securityGuids = ((VariableOrValueDataType)(stream.GetValue("_securityGuids", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = ((VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // This declares the single variable that Run writes, typed as Guid with CanReturnNull as
        // its nullability, so later steps can bind to it. A null or empty Result yields an empty
        // array and declares nothing.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> resultList = new System.Collections.Generic.List<DataDefinition>();
            if ((this.Result != null)) {
                if ((this.Result != "")) {
                    resultList.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
                }
            }
            return resultList.ToArray();
        }
        
        // Inputs are resolved in parameter order, then the connection settings, then the token. A
        // failure anywhere, including a bad cast, reaches the catch, which logs the message and
        // rethrows.
        public override void Run(IData data) {
            try {
                System.Object nullObj = null;
                // GetValue resolves the binding against the current process data, either a literal
                // or a variable lookup, and the cast assumes the binding's declared type.
                string nameVariable = ((string)(this.name.GetValue(data)));
                if ((this._usage_Input_name != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((nameVariable == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), nameVariable));
                        }
                    }
                }
                else {
                    // For string this test is false, so an Ignored input is replaced by null
                    // before the call. For value types such as bool and Guid the same branch
                    // throws, because null cannot stand in for them.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        nameVariable = ((string)(nullObj));
                    }
                }
                string descriptionVariable = ((string)(this.description.GetValue(data)));
                if ((this._usage_Input_description != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((descriptionVariable == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), descriptionVariable));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        descriptionVariable = ((string)(nullObj));
                    }
                }
                // Casting to bool unboxes the resolved object, so a null value throws a
                // NullReferenceException here before the usage check runs; the same applies to the
                // two Guid inputs.
                bool enabledVariable = ((bool)(this.enabled.GetValue(data)));
                if ((this._usage_Input_enabled != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), enabledVariable));
                    }
                }
                else {
                    if (typeof(bool).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        enabledVariable = ((bool)(nullObj));
                    }
                }
                // Guids are logged with their default string format when debug logging is on.
                System.Guid sharedScheduleGuidVariable = ((System.Guid)(this.sharedScheduleGuid.GetValue(data)));
                if ((this._usage_Input_sharedScheduleGuid != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(System.Guid), sharedScheduleGuidVariable));
                    }
                }
                else {
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        sharedScheduleGuidVariable = ((System.Guid)(nullObj));
                    }
                }
                string ruleTypeVariable = ((string)(this.ruleType.GetValue(data)));
                if ((this._usage_Input_ruleType != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((ruleTypeVariable == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), ruleTypeVariable));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        ruleTypeVariable = ((string)(nullObj));
                    }
                }
                string securityGuidsVariable = ((string)(this.securityGuids.GetValue(data)));
                if ((this._usage_Input_securityGuids != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((securityGuidsVariable == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "securityGuids", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "securityGuids", typeof(string), securityGuidsVariable));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        securityGuidsVariable = ((string)(nullObj));
                    }
                }
                System.Guid parentFolderGuidVariable = ((System.Guid)(this.parentFolderGuid.GetValue(data)));
                if ((this._usage_Input_parentFolderGuid != WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.Guid), parentFolderGuidVariable));
                    }
                }
                else {
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    else {
                        parentFolderGuidVariable = ((System.Guid)(nullObj));
                    }
                }
                // The as-cast gives null instead of throwing when the server name does not resolve
                // to a string. That null is then logged and passed to GetServiceUrl.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " 
                                    + nsName));
                }
                // Url, UseHTTPS and Timeout are resolved even when overriding is off, because
                // GetServiceUrl needs url and useHTTPSVariable in that case too.
                string url = ((string)(this.Url.GetValue(data)));
                bool useHTTPSVariable = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " 
                                    + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " 
                                    + url));
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " 
                                    + timeout.ToString()));
                }
                // The token comes from an earlier token-creating step in the same process. Without
                // one the run stops here, before any service object is built.
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to" +
                            " the Notification Server.");
                }
                HierarchyManagementService service = new HierarchyManagementService();
                // Authentication is applied to the service object before its Url and Timeout are
                // set.
                securityToken.SetAuthentication(service);
                // With overriding on, service.Url is the raw Url value. For example, a bound Url
                // with OverrideDefaultUrl false is combined with nsName and the HTTPS flag by the
                // helper instead.
                if (this.overrideDefaultUrl) {
                    service.Url = url;
                }
                else {
                    service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPSVariable);
                }
                // The timeout value is passed through unchanged, so the designer's 10000 default
                // reaches the service as 10000.
                service.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " 
                                    + service.Url));
                }
                // The arguments go in the service's parameter order: name, description, enabled,
                // sharedScheduleGuid, ruleType, securityGuids, parentFolderGuid. Reordering them
                // would silently swap the two Guid or the three string arguments.
                System.Guid CreateStandardSecurityHierarchyRuleComponentResult = service.CreateStandardSecurityHierarchyRule(nameVariable, descriptionVariable, enabledVariable, sharedScheduleGuidVariable, ruleTypeVariable, securityGuidsVariable, parentFolderGuidVariable);
                // The indexer uses the Result property, so the value lands in the variable that
                // GetAddedData declared.
                data[Result] = CreateStandardSecurityHierarchyRuleComponentResult;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (Exception exp) {
                // Only the exception message is logged, not its type or stack trace.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" 
                                    + exp.Message));
                }
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service or cast failure itself, not a wrapper.
                throw;
            }
        }
    }
}
