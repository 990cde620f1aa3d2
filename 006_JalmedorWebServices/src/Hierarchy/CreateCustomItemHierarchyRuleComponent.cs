/*
 * Wraps one web-service operation, CreateCustomItemHierarchyRule, as a workflow component that
 * creates a rule and stores the Guid it returns. At design time, each service argument is a
 * variable-or-value property, and every setter re-runs validation. RunValidation reports empty
 * inputs according to a per-input usage setting, and WriteToStream/ReadFromStream persist the same
 * fields under matching keys. At run time, Run resolves every argument from the IData, requires a
 * proxy security token, builds the service proxy and chooses its URL, then writes the result under
 * the name in Result. GetAddedData declares that one output so later components can see it.
 */
namespace Jalmedor.WebServices.Hierarchy {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using JalteZa.Core.Data.DataTypes;
    using System.CodeDom.Compiler;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using System.ComponentModel;
    using JalteZa.Core.VersionUpgrade;
    using JalteZa.Core.Data;
    using System.Drawing.Design;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core;
    using JalteZa.Core.Editors;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using System.ComponentModel.Design;
    
    /// <summary>
    /// The attributes hide the component unless the stated server version is registered, and they
    /// group the properties below into the named property pages by their Category values.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("CreateCustomItemHierarchyRuleComponent (SMP 7)")]
    public class CreateCustomItemHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
        /// <summary>
        /// Chooses how Run builds the endpoint: when true, Url is used verbatim; when false, Url,
        /// the server name and the HTTPS flag go through the service helper. RunValidation also
        /// requires Url only while this is true.
        /// </summary>
        private bool overrideDefaultUrl = false;
        
        /// <summary>
        /// Sets a default Url only in design mode; outside it, Url keeps its empty string-typed
        /// initial value.
        /// </summary>
        public CreateCustomItemHierarchyRuleComponent() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";

                string url = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] urlSplitted = url.Split('/');

                for (int i = 0; i < urlSplitted.Length; i++) {
                    if (i == 2) {
                        urlSplitted[i] = "localhost";
                    }
                }
                string newUrl = String.Join("/", urlSplitted);

                // Overwrites the default set above, so the design-time default that remains is the
                // localhost form.
                this.Url.DefaultValue = newUrl;
            }
        }

        #region Input Properties
        /// <summary>
        /// Resolved to an int in Run and assigned to proxy.Timeout; the initial value is 10000. The
        /// not-empty rule makes it a required setting.
        /// </summary>
        [
        Category("Others"),        
        VariableOrValueNotEmptyRule()
        ,VariableTypeAttribute(typeof(int))
        ]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;

                // Revalidates after every change; per the doc on RunValidation, IsValid calls it,
                // so the property sheet reflects the new state.
                base.IsValid(true);
            }
        }

        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        /// <summary>
        /// Usage mode for the name input. It starts as USE_CONST_VALUE and this class offers no
        /// setter for it. RunValidation and Run both branch on it, and IGNORE makes Run pass null.
        /// </summary>
        private WebParamUsageType _usage_Input_name = WebParamUsageType.USE_CONST_VALUE;

        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType name {
            get {
                return this._name;
            }
            set {
                this._name = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_description = WebParamUsageType.USE_CONST_VALUE;

        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType description {
            get {
                return this._description;
            }
            set {
                this._description = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.USE_CONST_VALUE;

        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(bool))
        ]
        public VariableOrValueDataType enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));

        private WebParamUsageType _usage_Input_customScheduleXml = WebParamUsageType.USE_CONST_VALUE;

        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType customScheduleXml {
            get {
                return this._customScheduleXml;
            }
            set {
                this._customScheduleXml = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _customScheduleXml = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.USE_CONST_VALUE;

        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType ruleType {
            get {
                return this._ruleType;
            }
            set {
                this._ruleType = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.USE_CONST_VALUE;

        /// <summary>
        /// Shown in the editor as "Filter Item Guid" but typed and sent as a string, not a Guid.
        /// </summary>
        [
        Category("inputs")
        ,DisplayName("Filter Item Guid")
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType collectionItemGuids {
            get {
                return this._collectionItemGuids;
            }
            set {
                this._collectionItemGuids = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.USE_CONST_VALUE;

        /// <summary>
        /// Typed Guid. Run unboxes it, so it must resolve to a Guid value at run time.
        /// </summary>
        [
        Category("inputs")
        ,VariableTypeAttribute(typeof(System.Guid))
        ]
        public VariableOrValueDataType parentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(System.Guid));

        #endregion // Input Properties
        #region URL Properties
        /// <summary>
        /// A plain bool, not a variable, so it is fixed per component instance. DefaultValue(false)
        /// matches the field initializer.
        /// </summary>
        [
        Category("relative url")
        ,PropertyIndex(Index = 0)
        ,DefaultValue(false)
        ]
        public bool OverrideDefaultUrl {
            get { return overrideDefaultUrl; }
            set { overrideDefaultUrl = value; }
        }
        
        /// <summary>
        /// Hidden in the sheet while OverrideDefaultUrl is false. Run still reads it in that case
        /// and hands it to the URL helper.
        /// </summary>
        [
        Category("relative url")
        ,PropertyIndex(Index = 1)
        ,JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl",false)
        ,VariableTypeAttribute(typeof(string))
        ]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                
                base.IsValid(true);
            }
        }
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        #endregion // URL Properties
        #region OUTPUT Properties
        /// <summary>
        /// Forwarded to the DataDefinition in GetAddedData to say whether the output may be null.
        /// </summary>
        private bool _canReturnNull;

        [
        Category("outputs")
        ,PropertyIndex(Index = 0)
        ]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;

                base.IsValid(true);
            }
        }
        
        /// <summary>
        /// Name of the data slot that Run writes the returned Guid into. The default is the
        /// operation name plus "Result".
        /// </summary>
        private string _Result = "CreateCustomItemHierarchyRuleComponentResult";

        [
        Category("outputs")
        ,VariableTypeAttribute(typeof(System.Guid), false, true),StringNotEmptyRule,Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))
        ]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                
                base.IsValid(true);
            }
        }

        #endregion // OUTPUT Properties
        #region Validation

        /// <summary>
        /// Called when IsValid() method is called.
        /// </summary>
        /// <returns>InvalidReasons describing what is wrong with the component.</returns>
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            // Reasons collect in this list and come back as an array; an empty list means the
            // configuration is valid.
            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

            #region checking if required properties are filled in
            // For each input, an unfilled value under REQUIRED adds a reason with no explicit
            // break level. Under USE_CONST_VALUE it adds a NotWorthSaving reason, and any other
            // usage adds nothing. For example, an empty name with the default usage yields "'name'
            // is empty" at NotWorthSaving.
            if(this._name.IsFilledIn() == false){
                if(this._usage_Input_name == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'name' must be filled in"
                        ,new string[]{"name"}));
                } else if(this._usage_Input_name == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'name' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"name"}));
                }
            }
            if(this._description.IsFilledIn() == false){
                if(this._usage_Input_description == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'description' must be filled in"
                        ,new string[]{"description"}));
                } else if(this._usage_Input_description == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'description' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"description"}));
                }
            }
            if(this._enabled.IsFilledIn() == false){
                if(this._usage_Input_enabled == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'enabled' must be filled in"
                        ,new string[]{"enabled"}));
                } else if(this._usage_Input_enabled == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'enabled' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"enabled"}));
                }
            }
            if(this._customScheduleXml.IsFilledIn() == false){
                if(this._usage_Input_customScheduleXml == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'customScheduleXml' must be filled in"
                        ,new string[]{"customScheduleXml"}));
                } else if(this._usage_Input_customScheduleXml == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'customScheduleXml' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"customScheduleXml"}));
                }
            }
            if(this._ruleType.IsFilledIn() == false){
                if(this._usage_Input_ruleType == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'ruleType' must be filled in"
                        ,new string[]{"ruleType"}));
                } else if(this._usage_Input_ruleType == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'ruleType' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"ruleType"}));
                }
            }
            if(this._collectionItemGuids.IsFilledIn() == false){
                if(this._usage_Input_collectionItemGuids == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' must be filled in"
                        ,new string[]{"collectionItemGuids"}));
                } else if(this._usage_Input_collectionItemGuids == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"collectionItemGuids"}));
                }
            }
            if(this._parentFolderGuid.IsFilledIn() == false){
                if(this._usage_Input_parentFolderGuid == WebParamUsageType.REQUIRED){
                    invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in"
                        ,new string[]{"parentFolderGuid"}));
                } else if(this._usage_Input_parentFolderGuid == WebParamUsageType.USE_CONST_VALUE){
                    invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty"
                        ,BreakLevel.NotWorthSaving,new string[]{"parentFolderGuid"}));
                }
            }
            // Url is checked only when overriding, because otherwise the helper derives the
            // endpoint.
            if(overrideDefaultUrl && this._Url.IsFilledIn() == false){
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set"
                    ,BreakLevel.NotWorthSaving,new string[]{"Url"}));
            }            
            #endregion

            return invalidReasons.GetInvalidReasons();
        }
        #endregion
		
		#region Serialization

        /// <summary>
        /// Writes base state first, then each field under its own field name. These keys must match
        /// the ones ReadFromStream looks up.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_name", this._usage_Input_name);
            stream.AddValue("_name", this._name);
            stream.AddValue("_usage_Input_description", this._usage_Input_description);
            stream.AddValue("_description", this._description);
            stream.AddValue("_usage_Input_enabled", this._usage_Input_enabled);
            stream.AddValue("_enabled", this._enabled);
            stream.AddValue("_usage_Input_customScheduleXml", this._usage_Input_customScheduleXml);
            stream.AddValue("_customScheduleXml", this._customScheduleXml);
            stream.AddValue("_usage_Input_ruleType", this._usage_Input_ruleType);
            stream.AddValue("_ruleType", this._ruleType);
            stream.AddValue("_usage_Input_collectionItemGuids", this._usage_Input_collectionItemGuids);
            stream.AddValue("_collectionItemGuids", this._collectionItemGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            // Base state is read first, mirroring the order in WriteToStream.
            base.ReadFromStream(stream);

            // ContainsValue guards let a stream that lacks a key keep the field's initializer
            // value instead of failing.
            if (stream.ContainsValue("_Url")) {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue guard, unlike the other keys.
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name")) {
                this._usage_Input_name = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_name")) {
                this._name = (VariableOrValueDataType) stream.GetValue("_name", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_description")) {
                this._usage_Input_description = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_description")) {
                this._description = (VariableOrValueDataType) stream.GetValue("_description", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_enabled")) {
                this._usage_Input_enabled = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_enabled")) {
                this._enabled = (VariableOrValueDataType) stream.GetValue("_enabled", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_customScheduleXml")) {
                this._usage_Input_customScheduleXml = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_customScheduleXml")) {
                this._customScheduleXml = (VariableOrValueDataType) stream.GetValue("_customScheduleXml", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_ruleType")) {
                this._usage_Input_ruleType = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_ruleType")) {
                this._ruleType = (VariableOrValueDataType) stream.GetValue("_ruleType", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_collectionItemGuids")) {
                this._usage_Input_collectionItemGuids = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_collectionItemGuids")) {
                this._collectionItemGuids = (VariableOrValueDataType) stream.GetValue("_collectionItemGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = WebParamUsageType.USE_CONST_VALUE;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = (VariableOrValueDataType) stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
            }
        }
        #endregion
		
        #region Describing data used by this component
        /// <summary>
        /// Returns one definition, typed Guid, under the Result name, with nullability from
        /// CanReturnNull. If Result is null or "", it returns an empty array.
        /// </summary>
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> result = new List<DataDefinition>();
            if (this.Result != null && this.Result != "") {
                result.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
            }
            return result.ToArray();
        }
        #endregion
        
        /// <summary>
        /// This method will be called when ISinglePathComponent should do something (usually
        /// during orchestration process).
        /// This method is the implementation of ISinglePathComponent.
        /// </summary>
        /// <param name="data">Data to operate on. You can read data from this parameter and
        /// add your own data.</param>
        public override void Run(JalteZa.Core.Data.IData data) {
            // Any failure below is logged and rethrown, so the workflow sees the original
            // exception.
            try 
            {
				// Stays null; the IGNORE branches assign it so that ignored reference-type
				// arguments are sent as null.
				object webParam = null;
    
				// GetValue resolves either the bound variable from data or the stored constant,
				// and the cast assumes a string result.
				string __name = (string) name.GetValue(data);
				// Any usage other than IGNORE keeps the resolved value and only logs it. Null
				// strings get their own message because formatting a null value would print
				// nothing.
				if (this._usage_Input_name != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						if (__name != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), __name));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
						}
					}
				} else {
					// Value types cannot carry null, so IGNORE on one throws. For string this test
					// is false and the argument becomes null.
					if (typeof(string).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etc), and its value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__name = (string) webParam;
				}
				string __description = (string) description.GetValue(data);
				if (this._usage_Input_description != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						if (__description != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), __description));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
						}
					}
				} else {
					if (typeof(string).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etd), andits value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__description = (string) webParam;
				}
				// Unboxed before the usage check, so a missing value fails here whatever the
				// usage.
				bool __enabled = (bool) enabled.GetValue(data);
				if (this._usage_Input_enabled != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), __enabled));
					}
				} else {
					// bool is a value type, so IGNORE on this input always ends in the exception.
					if (typeof(bool).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etc), and its value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__enabled = (bool) webParam;
				}
				string __customScheduleXml = (string) customScheduleXml.GetValue(data);
				if (this._usage_Input_customScheduleXml != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						if (__customScheduleXml != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(string), __customScheduleXml));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(string)));
						}
					}
				} else {
					if (typeof(string).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etc), and its value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__customScheduleXml = (string) webParam;
				}
				string __ruleType = (string) ruleType.GetValue(data);
				if (this._usage_Input_ruleType != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						if (__ruleType != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), __ruleType));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
						}
					}
				} else {
					if (typeof(string).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etc), and its value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__ruleType = (string) webParam;
				}
				string __collectionItemGuids = (string) collectionItemGuids.GetValue(data);
				if (this._usage_Input_collectionItemGuids != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						if (__collectionItemGuids != null) {
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), __collectionItemGuids));
						}
						else {
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
						}
					}
				} else {
					if (typeof(string).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etc), and its value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__collectionItemGuids = (string) webParam;
				}
				// Unboxed to Guid before the usage check. As with enabled, IGNORE here always
				// throws.
				System.Guid __parentFolderGuid = (System.Guid) parentFolderGuid.GetValue(data);
				if (this._usage_Input_parentFolderGuid != WebParamUsageType.IGNORE) {
					if (IsDebugEnabled) {
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.Guid), __parentFolderGuid));
					}
				} else {
					if (typeof(System.Guid).IsValueType == true) {
						// Handle the situation when parameter is ValueType (int, float, etd), andits value is null.
						throw new Exception("ValueType webparam cannot be ignored");
					}
					
					__parentFolderGuid = (System.Guid) webParam;
				}

				// The "as" cast yields null rather than throwing if the server name does not
				// resolve to a string.
				string nsName = (base.NotificationServerName.GetValue(data)) as string;
				if (IsDebugEnabled) {
					LogDebug(data, "nsName = " + nsName);
				}
				// Resolved even when not overriding, because the helper takes it as its first
				// argument.
				string url = (string) Url.GetValue(data);
				bool useHTTPS = (bool) base.UseHTTPS.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
				if (IsDebugEnabled) { LogDebug(data, "Url = " + url); }
				// Unboxed to int. This value becomes the proxy timeout below.
				int timeout = (int) Timeout.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "Timeout = " + timeout); }


				// The token carries the credentials. Null means no token-creating component ran
				// earlier in the process, so the call cannot authenticate.
				JalteZa.Components.Default.Security.ProxySecurityToken proxyToken = this.GetSecurityToken(data);
				if (proxyToken == null) {
				  throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}

				// A new proxy is built on every run. Authentication is applied before the URL and
				// timeout, and all three are set before the call.
				HierarchyManagementService proxy = new HierarchyManagementService();
				proxyToken.SetAuthentication(proxy);
				// True means the configured Url is used exactly as written. False builds the URL
				// from Url, the server name and useHTTPS through the service helper.
				if (overrideDefaultUrl) {
				  proxy.Url = url;
				} else {
				  proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
				}

				proxy.Timeout = timeout;
				// Logs the final endpoint, which may differ from the Url logged earlier when the
				// helper is used.
				if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + proxy.Url); }
				// Arguments are positional and must follow the service signature order: name,
				// description, enabled, schedule XML, rule type, item guids, parent folder.
				System.Guid result = proxy.CreateCustomItemHierarchyRule(__name, __description, __enabled, __customScheduleXml, __ruleType, __collectionItemGuids, __parentFolderGuid);

				// Stored under the same name that GetAddedData declares, so later components can
				// read it by that name.
				data[this.Result] = result;

				if (IsDebugEnabled) { LogDebug(data, "done!"); }
            }
            catch (Exception ex) {
                // Only the message is logged, and only when error logging is enabled. The bare
                // throw keeps the original stack trace.
                if(IsErrorEnabled == true)
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                
                throw;
            }
        }
    }
}
