/*
 * Builds a workflow component that calls CreateCustomItemHierarchyRule on a
 * HierarchyManagementService proxy and stores the Guid it returns in the process data. Each input
 * lives in a VariableOrValueDataType field and has a usage field (Mandatory, Optional or Ignored).
 * RunValidation checks those fields in the designer, and WriteToStream and ReadFromStream persist
 * them under matching string keys. GetAddedData declares the output variable named by Result, and
 * Run writes to that same name, so both must keep reading the one Result field. Run resolves every
 * input against the IData, logs it when debug is on, then builds and authenticates the proxy and
 * makes the call.
 */
namespace Jalmedor.WebServices.Hierarchy {
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Framework.Utilities.PropertySheets.Editors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Xml.Serialization;
    
	using System.Web.Services;
	using System.Web.Services.Protocols;

	using Alvovio.Workflow.Core;
	using JalteZa.Brareza.ASDKGenerator7;
	using JalteZa.Components.Default;
    
    
    /// <summary>
    /// The PropertyPageJoin attributes group the Category names used on the properties below into
    /// tabs, and PropertyPageOrder fixes the tab sequence. A property whose category is not listed
    /// in a join (for example "Others", which is joined under "Advanced") would not land on the
    /// intended page.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [JalteZa.Core.ComponentNameAttribute("CreateCustomItemHierarchyRuleComponent1 (SMP 7)")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    public class CreateCustomItemHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
                
        // Holds the timeout as an int variable-or-value that defaults to 10000. Run resolves it
        // and assigns it directly to proxy.Timeout with no conversion.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((int)(10000))) ;
        
        // The usage fields start as Optional. In RunValidation, Optional turns an empty input into
        // a NoBreak reason, Mandatory turns it into a reason built without a break level, and
        // Ignored produces no reason at all. In Run, Ignored replaces the resolved value with
        // null.
        private JalteZa.Framework.WebParamUsageType _usage_Input_name = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _name = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_description = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _description = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_enabled = JalteZa.Framework.WebParamUsageType.Optional;
        
        // Typed as bool. Run unboxes it with a direct (bool) cast, so it must resolve to a boolean
        // at run time.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _enabled = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_customScheduleXml = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _customScheduleXml = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_ruleType = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _ruleType = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_collectionItemGuids = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.Optional;
        
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _parentFolderGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Holds the explicit service address. Run uses it verbatim only when overrideDefaultUrl is
        // set; otherwise it is passed as the first argument to ASDKServiceHelper.GetServiceUrl.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)) ;
        
        // Holds the name of the process variable that receives the returned Guid, not the Guid
        // itself. GetAddedData and Run both key on this string.
        private string _Result = "CreateCustomItemHierarchyRuleComponent1Result";
                
        // When false, Run builds the URL from the notification server name and the HTTPS flag.
        // When true, Run takes the Url property as given. It also controls whether the Url
        // property is visible.
        private bool overrideDefaultUrl = false;
                        
        // Passed as the nullable flag of the DataDefinition that GetAddedData declares for the
        // output variable.
        private bool _canReturnNull = false;
        
        // Only in design mode, replaces the host segment of the built-in service address with
        // "localhost" and makes the result the Url default. Outside design mode, Url has no
        // default set here.
        public CreateCustomItemHierarchyRuleComponent1() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                string urlPath = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                Url.DefaultValue = urlPath;
                string[] urlPathParts = urlPath.Split('/');
                for (int i=0; i < urlPathParts.Length; i++)  
				{
					// Only index 2, the host, is replaced. Any port written with the host is
					// dropped along with it, and the path segments are kept.
					if (i == 2)
					{
						urlPathParts[i] = "localhost";
					}
				}
				string result = string.Join("/", urlPathParts);
                Url.DefaultValue = result;
            }
        }
        
        // VariableOrValueNotEmptyRule flags an empty timeout during validation. Run casts the
        // resolved value straight to int.
        [System.ComponentModel.Category("Others")]
        [VariableType(typeof(int), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            // Every setter below stores the new value first and then calls IsValid(true), so
            // validation runs against the updated state.
            set {
                _Timeout = value;
                this.IsValid(true);
            }
        }
                
        [VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType name {
            get {
                return _name;
            }
            set {
                _name = value;
                this.IsValid(true);
            }
        }
                
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType description {
            get {
                return _description;
            }
            set {
                _description = value;
                this.IsValid(true);
            }
        }
                
        [VariableType(typeof(bool), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType enabled {
            get {
                return _enabled;
            }
            set {
                _enabled = value;
                this.IsValid(true);
            }
        }
                
        [VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType customScheduleXml {
            get {
                return _customScheduleXml;
            }
            set {
                _customScheduleXml = value;
                this.IsValid(true);
            }
        }
            
        [VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType ruleType {
            get {
                return _ruleType;
            }
            set {
                _ruleType = value;
                this.IsValid(true);
            }
        }
                
        // The designer shows this input as "Filter Item Guid". Its stream key, validation messages
        // and log lines still use "collectionItemGuids".
        [System.ComponentModel.Category("inputs")]
        [VariableType(typeof(string), false, false)]
        [System.ComponentModel.DisplayName("Filter Item Guid")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuids {
            get {
                return _collectionItemGuids;
            }
            set {
                _collectionItemGuids = value;
                this.IsValid(true);
            }
        }
                
        [VariableType(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType parentFolderGuid {
            get {
                return _parentFolderGuid;
            }
            set {
                _parentFolderGuid = value;
                this.IsValid(true);
            }
        }
        
        // This is the only setter that does not call IsValid. Validation uses this flag to decide
        // whether an empty Url is reported, so changing it alone does not re-run that check.
        [System.ComponentModel.DefaultValue(false)]
        [PropertyIndex(0)]
        [System.ComponentModel.Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }
        
        // HideIfValueIs hides the Url property while OverrideDefaultUrl is false. A value typed in
        // earlier is still stored and still passed to GetServiceUrl in that case.
        [VariableType(typeof(string), false, false)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl",false)]
        [PropertyIndex(1)]
        [System.ComponentModel.Category("relative url")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return _Url;
            }
            set {
                _Url = value;
                this.IsValid(true);
            }
        }
         
        // Affects only the declared output variable: GetAddedData marks it nullable when this is
        // true.
        [PropertyIndex(0)]
        [System.ComponentModel.Category("outputs")]
        public bool CanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }
                
        // Edited with VariableTypeEditor and restricted to Guid variables. StringNotEmptyRule
        // requires a name, and GetAddedData declares nothing when the name is null or empty.
        [VariableType(typeof(System.Guid), false, true)]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Category("outputs")]
        [JalteZa.Framework.StringNotEmptyRule()]
        public string Result {
            get {
                return _Result;
            }
            set {
                _Result = value;
                this.IsValid(true);
            }
        }
                
        // Collects every reason at once rather than stopping at the first. For each of the seven
        // inputs, it checks only whether the value is filled in and then branches on that input's
        // usage. The Url check is independent of these.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
            // A filled-in input adds nothing here, whatever its usage. An unfilled input with
            // Ignored usage also adds nothing, because neither branch below matches it.
            if ( ! ( _name.IsFilledIn() ) ) {
                // A Mandatory input uses the InvalidReason overload without a BreakLevel argument.
                // An Optional input below passes BreakLevel.NoBreak, which keeps the two
                // severities apart.
                if ((_usage_Input_name == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' must be filled in", "name"));
                }
                else {
                    if ((_usage_Input_name == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "name"));
                    }
                }
            }
            if ( ! ( _description.IsFilledIn() ) ) {
                if ((_usage_Input_description == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' must be filled in", "description"));
                }
                else {
                    if ((_usage_Input_description == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "description"));
                    }
                }
            }
            if ( ! ( _enabled.IsFilledIn() ) ) {
                if ((_usage_Input_enabled == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' must be filled in", "enabled"));
                }
                else {
                    if ((_usage_Input_enabled == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "enabled"));
                    }
                }
            }
            if ( ! ( _customScheduleXml.IsFilledIn() ) ) {
                if ((_usage_Input_customScheduleXml == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'customScheduleXml\' must be filled in", "customScheduleXml"));
                }
                else {
                    if ((_usage_Input_customScheduleXml == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'customScheduleXml\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "customScheduleXml"));
                    }
                }
            }
            if ( ! ( _ruleType.IsFilledIn() ) ) {
                if ((_usage_Input_ruleType == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'ruleType\' must be filled in", "ruleType"));
                }
                else {
                    if ((_usage_Input_ruleType == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'ruleType\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "ruleType"));
                    }
                }
            }
            if ( ! ( _collectionItemGuids.IsFilledIn() ) ) {
                if ((_usage_Input_collectionItemGuids == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuids\' must be filled in", "collectionItemGuids"));
                }
                else {
                    if ((_usage_Input_collectionItemGuids == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuids\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "collectionItemGuids"));
                    }
                }
            }
            if ( ! ( _parentFolderGuid.IsFilledIn() ) ) {
                if ((_usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' must be filled in", "parentFolderGuid"));
                }
                else {
                    if ((_usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.Optional)) {
                        invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' is empty", JalteZa.Framework.BreakLevel.NoBreak, "parentFolderGuid"));
                    }
                }
            }
            // Reports an empty Url only while OverrideDefaultUrl is true. The reason uses NoBreak,
            // the same level used for empty Optional inputs.
            if (((overrideDefaultUrl && ( ! ( _Url.IsFilledIn() ) )) 
                        && (overrideDefaultUrl == true))) {
                invalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.NoBreak, "Url"));
            }
            // Returns an empty result when nothing was added, for example when every input is
            // filled in and the override is off.
            return invalidReasons.GetInvalidReasons();
        }
                
        // The base state is written first and the component's fields follow under fixed string
        // keys. ReadFromStream looks up these exact keys, so renaming a key here without changing
        // it there loses the value on load.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_name", _usage_Input_name);
            stream.AddValue("_name", _name);
            stream.AddValue("_usage_Input_description", _usage_Input_description);
            stream.AddValue("_description", _description);
            stream.AddValue("_usage_Input_enabled", _usage_Input_enabled);
            stream.AddValue("_enabled", _enabled);
            stream.AddValue("_usage_Input_customScheduleXml", _usage_Input_customScheduleXml);
            stream.AddValue("_customScheduleXml", _customScheduleXml);
            stream.AddValue("_usage_Input_ruleType", _usage_Input_ruleType);
            stream.AddValue("_ruleType", _ruleType);
            stream.AddValue("_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids);
            stream.AddValue("_collectionItemGuids", _collectionItemGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", _parentFolderGuid);
        }
        
        // Reads the base state first, mirroring WriteToStream. Most keys are read only when
        // present, so a stream that lacks a key leaves the field at its initializer value.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the other keys,
            // so this code expects both keys in every stream.
            _Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // When the key is present, the field is set to Optional rather than read from the
            // stream. The same pattern repeats for every input usage field below.
            if (stream.ContainsValue("_usage_Input_name")) {
                _usage_Input_name = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_name")) {
                _name = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_name", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_description")) {
                _usage_Input_description = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_description")) {
                _description = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_description", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_enabled")) {
                _usage_Input_enabled = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_enabled")) {
                _enabled = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_enabled", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_customScheduleXml")) {
                _usage_Input_customScheduleXml = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_customScheduleXml")) {
                _customScheduleXml = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_customScheduleXml", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_ruleType")) {
                _usage_Input_ruleType = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_ruleType")) {
                _ruleType = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_ruleType", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_collectionItemGuids")) {
                _usage_Input_collectionItemGuids = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_collectionItemGuids")) {
                _collectionItemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_collectionItemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                _usage_Input_parentFolderGuid = WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                _parentFolderGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Declares at most one variable: the Guid output named by Result, nullable according to
        // CanReturnNull. A null or empty name yields an empty array.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> parameters = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            if (((Result != null) 
                        && (Result != ""))) {
                parameters.Add(new JalteZa.Core.Data.DataDefinition(Result, typeof(System.Guid), false, CanReturnNull));
            }
            return parameters.ToArray();
        }

        // Resolves the seven inputs in the order the service call expects, then the server name,
        // URL, HTTPS flag and timeout. It requires a security token, configures the proxy, calls
        // it and stores the Guid under the Result name. Any exception is logged when error logging
        // is on and then rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Never assigned after this point. It serves as the null written into any input
                // whose usage is Ignored.
                object result = null;
                // The value is resolved before the usage is checked, so the variable lookup
                // happens even for an Ignored input and its result is then discarded.
                string paramName = ((string)(name.GetValue(data)));
                // Logging happens only for inputs that are not Ignored and only when debug is
                // enabled. A null string is logged with its own message instead of being formatted
                // as a value.
                if ((_usage_Input_name != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramName != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), paramName));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                    }
                }
                else {
                    // typeof(string).IsValueType is false, so for the string inputs this never
                    // throws and the value simply becomes null.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramName = ((string)(result));
                }
                string paramDescription = ((string)(description.GetValue(data)));
                if ((_usage_Input_description != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramDescription != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), paramDescription));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramDescription = ((string)(result));
                }
                // The direct unboxing cast means a null or non-bool resolved value throws here,
                // before the usage check.
                bool paramEnabled = ((bool)(enabled.GetValue(data)));
                if ((_usage_Input_enabled != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), paramEnabled));
                    }
                }
                else {
                    // bool is a value type, so an Ignored usage for enabled always throws here. It
                    // can never be sent as null.
                    if (typeof(bool).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramEnabled = ((bool)(result));
                }
                string paramCustomScheduleXml = ((string)(customScheduleXml.GetValue(data)));
                if ((_usage_Input_customScheduleXml != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramCustomScheduleXml != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(string), paramCustomScheduleXml));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramCustomScheduleXml = ((string)(result));
                }
                string paramRuleType = ((string)(ruleType.GetValue(data)));
                if ((_usage_Input_ruleType != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramRuleType != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), paramRuleType));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramRuleType = ((string)(result));
                }
                string paramCollectionItemGuids = ((string)(collectionItemGuids.GetValue(data)));
                if ((_usage_Input_collectionItemGuids != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramCollectionItemGuids != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), paramCollectionItemGuids));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramCollectionItemGuids = ((string)(result));
                }
                string paramParentFolderGuid = ((string)(parentFolderGuid.GetValue(data)));
                if ((_usage_Input_parentFolderGuid != WebParamUsageType.Ignored)) {
                    if (IsDebugEnabled) {
                        if ((paramParentFolderGuid != null)) {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), paramParentFolderGuid));
                        }
                        else {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    paramParentFolderGuid = ((string)(result));
                }
                // The "as" cast leaves nsName null if the resolved value is not a string. That
                // value is then passed to GetServiceUrl when the URL is not overridden.
                string nsName = ( NotificationServerName.GetValue(data) as string );
                if (IsDebugEnabled) {
                    LogDebug(data, ("nsName = " + nsName));
                }
                // The URL, HTTPS flag and timeout are resolved on every run, whichever URL path is
                // taken. The UseHTTPS cast to bool throws if that value does not resolve to a
                // boolean.
                string urlString = ((string)(Url.GetValue(data)));
                bool useHTTPS = ((bool)(UseHTTPS.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("overrideDefaultUrl = " + overrideDefaultUrl));
                }
                if (IsDebugEnabled) {
                    LogDebug(data, ("Url = " + urlString));
                }
                int timeoutInt = ((int)(Timeout.GetValue(data)));
                if (IsDebugEnabled) {
                    LogDebug(data, ("Timeout = " + timeoutInt));
                }
                // The credentials come from GetSecurityToken. If none is available, the run fails
                // with the message below before any proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = GetSecurityToken(data);
                if (( securityToken == null )) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                HierarchyManagementService proxy = new HierarchyManagementService();
                // Authentication is applied before the URL and timeout are set. All three are in
                // place before the web method is called.
                securityToken.SetAuthentication(proxy);
                // With the override on, urlString is used exactly as resolved. A null or empty
                // value is passed through here; validation only reports it as NoBreak.
                if (overrideDefaultUrl) {
                    proxy.Url = urlString;
                }
                else {
                    // GetServiceUrl combines the resolved Url value, the notification server name
                    // and the HTTPS flag. The address it produces is logged below as "Actual Url".
                    proxy.Url = ASDKServiceHelper.GetServiceUrl(urlString, nsName, useHTTPS);
                }
                proxy.Timeout = timeoutInt;
                if (IsDebugEnabled) {
                    LogDebug(data, ("Actual Url = " + proxy.Url));
                }
                // The arguments follow the proxy method's parameter order. Any input marked
                // Ignored is sent as null.
                System.Guid resultData = proxy.CreateCustomItemHierarchyRule(paramName, paramDescription, paramEnabled, paramCustomScheduleXml, paramRuleType, paramCollectionItemGuids, paramParentFolderGuid);
                // Writes under the variable name held in Result, which matches the DataDefinition
                // from GetAddedData. Changing Result between design and run would break that
                // match.
                data[Result] = resultData;
                if (IsDebugEnabled) {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception e) {
                if (IsErrorEnabled) {
                    LogError(data, "Exception at Run method with message :" + e.Message);
                }
                // The bare throw rethrows the original exception with its stack trace, so the
                // caller sees the real failure after it has been logged.
                throw ;
            }
        }      
    }
}
