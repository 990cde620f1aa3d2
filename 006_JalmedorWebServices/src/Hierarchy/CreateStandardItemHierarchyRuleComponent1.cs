/*
 * Builds a workflow component that creates an item rule folder through the hierarchy management
 * web service. At run time it reads seven inputs from the process data, calls
 * CreateStandardItemHierarchyRule on a HierarchyManagementService proxy, and stores the returned
 * Guid under the process variable named by Result. In the designer, each input is a
 * VariableOrValueDataType edited in the property sheet, and every setter except OverrideDefaultUrl
 * re-checks validity. RunValidation reports inputs that are not filled in, according to each
 * input's usage mode. WriteToStream and ReadFromStream persist the same fields under matching
 * string keys, and GetAddedData declares the Guid output so later steps can see it. Run needs a
 * security token that another component in the process has provided; without one it throws before
 * any service call.
 */
namespace Jalmedor.WebServices.Hierarchy {
    using JalteZa.Core.Utilities.PropertySheets;
    using System.ComponentModel;
    using JalteZa.Framework;
    using JalteZa.Core;
    using System.Drawing.Design;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using System;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Create an Item Rule Folder.
    ///<br />
    ///<a href=WebserviceOperations.html?file=HierarchyManagementService.asmx target=bottom>Click to view HierarchyManagementService.asmx webservice.</a>
    ///</summary>
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [JalteZa.Core.ComponentNameAttribute("CreateStandardItemHierarchyRuleComponent1 (SMP 7)")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.SMP7_00)]
    public class CreateStandardItemHierarchyRuleComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Core.ISinglePathComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Framework.IValidWithNofication {
        
        // Chooses how Run sets the service address. When true, the resolved Url value is used as
        // is. When false, the Url value goes through ASDKServiceHelper.GetServiceUrl together with
        // the notification server name and the HTTPS flag. RunValidation demands a Url only when
        // this flag is true.
        private bool overrideDefaultUrl;
        
        // Holds the response timeout in milliseconds, with an int-typed default of 10000. Run
        // casts the resolved value to int, so a variable bound here must yield an Int32 at run
        // time.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // Each input has a usage mode stored next to its value. RunValidation uses the mode to
        // decide what an unfilled value reports. Run uses it to decide whether the resolved value
        // is kept or replaced by null. Every usage field starts as UseValueOrVariable.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.UseValueOrVariable;
        
        // Holds the folder name. It is string-typed, so Run casts its resolved value to string,
        // and a null value is logged as NULL rather than failing.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_description = WebParamUsageType.UseValueOrVariable;
        
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.UseValueOrVariable;
        
        // Holds the enabled flag. It is bool-typed, and Run unboxes it with a direct cast, so it
        // must resolve to a non-null Boolean or the cast throws inside Run's try block.
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));
        
        private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.UseValueOrVariable;
        
        // Holds the shared schedule Guid as a string. The string is handed to the service
        // unchanged; nothing here parses it as a Guid.
        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.UseValueOrVariable;
        
        private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.UseValueOrVariable;
        
        // Holds the filter item Guids as one string, which is passed to the service as a single
        // argument. Nothing in this class splits it into an array.
        private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.UseValueOrVariable;
        
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(string));
        
        // Holds the Url. It has no default value except when the constructor runs in design mode.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Gives the nullability flag for the output variable declared in GetAddedData.
        private bool _canReturnNull;
        
        // Names the process variable that receives the result, not the result itself. Run writes
        // the returned Guid into data under this name, and GetAddedData declares a variable with
        // this same name.
        private string _Result = "CreateStandardItemHierarchyRuleComponent1Result";
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateStandardItemHierarchyRuleComponent1() {
            // The default Url is assigned only in design mode, so a component created at run time
            // keeps whatever Url ReadFromStream loads.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] urlParts = defaultUrl.Split(new char[] {
                            '/'});
                for (int i = 0; (i < urlParts.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        urlParts[i] = "localhost";
                    }
                }
                string testUrl = string.Join("/", urlParts);
                this.Url.DefaultValue = testUrl;
            }
        }
        
        /// <summary>
        /// Response timeout (in msec.) If this property is not set, 
        ///the default value of 10000 msec. is used.
        ///<br /> <br />
        ///<b>Variable type(s) allowed is: System.Int32.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(int), false, false)]
        [System.ComponentModel.Category("Others")]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                // Each setter stores the new value and then calls IsValid(true), so any edit in
                // the property sheet starts a new validity check over all fields.
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        #region Input Params
        /// The name of the item rule folder to create.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType name {
            // These properties are the only way the designer reaches the private input fields.
            // RunValidation, Run and the stream methods read the fields directly.
            get {
                return this._name;
            }
            set {
                // Replacing the whole VariableOrValueDataType object is what triggers validation.
                // Changing the existing object in place goes through no setter here.
                this._name = value;
                IsValid(true);
            }
        }
        
        /// The description of the item rule folder.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType description {
            get {
                return this._description;
            }
            set {
                this._description = value;
                IsValid(true);
            }
        }
        
        /// If true, the rules in this rule folder will be evaluated.
        ///If false, the rules in this rule folder will not 
        ///be evaluated.
        ///<br />
        ///<b>Variable type(s) allowed is: System.Boolean.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType enabled {
            get {
                return this._enabled;
            }
            set {
                // Setting a value here does not make the input safe to ignore. With AlwaysIgnore
                // as its usage mode, Run throws for this input because bool is a value type.
                this._enabled = value;
                IsValid(true);
            }
        }
        
        /// The Guid of the shared schedule (if any) that will be used on this item rule folder.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType sharedScheduleGuid {
            get {
                return this._sharedScheduleGuid;
            }
            set {
                this._sharedScheduleGuid = value;
                IsValid(true);
            }
        }
        
        /// The type of rule to be created.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType ruleType {
            get {
                return this._ruleType;
            }
            set {
                this._ruleType = value;
                IsValid(true);
            }
        }
        
        /// An array of Guid to be used as filter items to query against.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        [System.ComponentModel.DisplayName("Filter Item Guid")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuids {
            // The property sheet shows this input as "Filter Item Guid". Validation messages and
            // stream keys still use collectionItemGuids.
            get {
                return this._collectionItemGuids;
            }
            set {
                this._collectionItemGuids = value;
                IsValid(true);
            }
        }
        
        /// Guid of the parent collection folder.
        ///<br />
        ///<b>Variable type(s) allowed is: System.String.</b>
        ///</summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType parentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
                IsValid(true);
            }
        }
        #endregion
        
        // This setter, unlike the others, does not call IsValid. The Url rule in RunValidation
        // sees the new flag whenever validation next runs. Url is hidden in the sheet while this
        // flag is false.
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        [System.ComponentModel.Category("relative url")]
        [System.ComponentModel.DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        /// <summary>
        /// Target relative Uri.
        ///</summary>
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [System.ComponentModel.Category("relative url")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            // Depending on OverrideDefaultUrl, this value is either the full service address or
            // the input given to GetServiceUrl to build that address.
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Specifies whether this component can return a null value for
        /// the result.
        ///</summary>
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        [System.ComponentModel.Category("outputs")]
        public bool CanReturnNull {
            // The flag takes effect through GetAddedData, where it becomes the nullability of the
            // declared Guid output variable.
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        #region Output Result Params
        /// Returns the Guid of the newly created Item Rule folder.
        ///<br />
        ///<b>Variable type(s) allowed is: System.Guid.</b>
        ///</summary>
        [System.ComponentModel.Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule()]
        [JalteZa.Core.VariableTypeAttribute(typeof(Guid), false, true)]
        [System.ComponentModel.Category("outputs")]
        public string Result {
            // Holds a variable name, which StringNotEmptyRule requires to be non-empty. The
            // VariableTypeAttribute declares the variable as Guid, matching what Run stores and
            // what GetAddedData declares.
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                IsValid(true);
            }
        }
        #endregion
        
        // Collects one InvalidReason for each problem and returns them together. Every input
        // follows the same three-way rule on its usage mode. The Url check runs last and depends
        // only on the override flag.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList returnArr = new JalteZa.Framework.InvalidReasonsList();
            // Begin: Field Validation
            if ((this._name.IsFilledIn() == false)) {
                // Worked case: if name is not filled in and its mode is AlwaysUse, the reason is
                // "'name' must be filled in" with the default break level. With
                // UseValueOrVariable, the reason is "'name' is empty" at BreakLevel.None. With
                // AlwaysIgnore, no reason is added.
                if ((this._usage_Input_name == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' must be filled in", new string[] {
                                    "name"}));
                }
                else {
                    if ((this._usage_Input_name == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "name"}));
                    }
                }
            }
            // Description follows the same rule as name: AlwaysUse gives a "must be filled in"
            // reason, UseValueOrVariable gives an "is empty" reason at BreakLevel.None, and
            // AlwaysIgnore adds nothing.
            if ((this._description.IsFilledIn() == false)) {
                if ((this._usage_Input_description == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' must be filled in", new string[] {
                                    "description"}));
                }
                else {
                    if ((this._usage_Input_description == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "description"}));
                    }
                }
            }
            // An unfilled enabled value reports the same way. Run still unboxes it as a bool,
            // though, so a value that stays empty at run time fails in Run whatever reason level
            // is reported here.
            if ((this._enabled.IsFilledIn() == false)) {
                if ((this._usage_Input_enabled == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' must be filled in", new string[] {
                                    "enabled"}));
                }
                else {
                    if ((this._usage_Input_enabled == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "enabled"}));
                    }
                }
            }
            if ((this._sharedScheduleGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_sharedScheduleGuid == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'sharedScheduleGuid\' must be filled in", new string[] {
                                    "sharedScheduleGuid"}));
                }
                else {
                    if ((this._usage_Input_sharedScheduleGuid == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'sharedScheduleGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "sharedScheduleGuid"}));
                    }
                }
            }
            if ((this._ruleType.IsFilledIn() == false)) {
                if ((this._usage_Input_ruleType == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'ruleType\' must be filled in", new string[] {
                                    "ruleType"}));
                }
                else {
                    if ((this._usage_Input_ruleType == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'ruleType\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "ruleType"}));
                    }
                }
            }
            if ((this._collectionItemGuids.IsFilledIn() == false)) {
                if ((this._usage_Input_collectionItemGuids == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuids\' must be filled in", new string[] {
                                    "collectionItemGuids"}));
                }
                else {
                    if ((this._usage_Input_collectionItemGuids == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuids\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "collectionItemGuids"}));
                    }
                }
            }
            // Each reason carries the property name in its string array, so the reason is tied to
            // that one property.
            if ((this._parentFolderGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_parentFolderGuid == WebParamUsageType.AlwaysUse)) {
                    returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' must be filled in", new string[] {
                                    "parentFolderGuid"}));
                }
                else {
                    if ((this._usage_Input_parentFolderGuid == WebParamUsageType.UseValueOrVariable)) {
                        returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                        "parentFolderGuid"}));
                    }
                }
            }
            // An empty Url is reported only when OverrideDefaultUrl is set. Otherwise an empty Url
            // is passed to GetServiceUrl, and no reason is added.
            if ((this.overrideDefaultUrl && (this._Url.IsFilledIn() == false))) {
                returnArr.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.None, new string[] {
                                "Url"}));
            }
            //End: Validation
            return returnArr.GetInvalidReasons();
        }
        
        // Calls the base first, then writes each field under a key equal to its field name.
        // ReadFromStream looks values up by these exact strings, so renaming a key here without
        // changing it there stops that field from loading.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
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
            stream.AddValue("_usage_Input_collectionItemGuids", this._usage_Input_collectionItemGuids);
            stream.AddValue("_collectionItemGuids", this._collectionItemGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }
        
        // Calls the base first, then reads keys by name, so the order of reads does not need to
        // match the order of writes. Most keys are guarded by ContainsValue, so a stream that
        // lacks one leaves that field at its initializer value.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the other keys,
            // so a stream is expected to carry both.
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_name")) {
                this._usage_Input_name = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_name")) {
                this._name = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_name", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_description")) {
                this._usage_Input_description = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_description")) {
                this._description = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_description", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_enabled")) {
                this._usage_Input_enabled = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_enabled")) {
                this._enabled = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_enabled", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sharedScheduleGuid")) {
                this._usage_Input_sharedScheduleGuid = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_sharedScheduleGuid")) {
                this._sharedScheduleGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_sharedScheduleGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_ruleType")) {
                this._usage_Input_ruleType = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_ruleType")) {
                this._ruleType = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_ruleType", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_collectionItemGuids")) {
                this._usage_Input_collectionItemGuids = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_collectionItemGuids")) {
                this._collectionItemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_collectionItemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = WebParamUsageType.UseValueOrVariable;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Tells the workflow which variable this component adds to the data, so later components
        // can bind to it. It declares at most one definition: the Result name as type System.Guid,
        // nullable as CanReturnNull says.
        public DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> dataDefns = new List<JalteZa.Core.Data.DataDefinition>();
            // When Result is null or "", the method returns an empty array and declares no output
            // variable.
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                dataDefns.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
            }
            return dataDefns.ToArray();
        }
        
        // Resolves every input against data in a fixed order, then the server name, Url, HTTPS
        // flag and timeout. It then gets the token, configures the proxy, calls the service and
        // stores the Guid. Any exception from these steps is logged and rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // This stays null throughout and is what an ignored input is set to.
                object paramater = null;
                // The value is resolved from data before the usage mode is checked, so an
                // AlwaysIgnore input is still resolved and then replaced.
                string nameValue = ((string)(this.name.GetValue(data)));
                // For a used input, the only extra step is debug logging. Null and non-null values
                // get different messages, so a missing value shows up as NULL in the log.
                if ((this._usage_Input_name != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((nameValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), nameValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                    }
                }
                else {
                    // For string, IsValueType is false, so this branch never throws for name, and
                    // the ignored input is sent to the service as null.
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    nameValue = ((string)(paramater));
                }
                string descriptionValue = ((string)(this.description.GetValue(data)));
                if ((this._usage_Input_description != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((descriptionValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), descriptionValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    descriptionValue = ((string)(paramater));
                }
                // The direct unboxing cast needs a Boolean value. A null value throws here, before
                // the usage mode is checked.
                bool enabledValue = ((bool)(this.enabled.GetValue(data)));
                if ((this._usage_Input_enabled != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), enabledValue));
                    }
                }
                else {
                    // Since bool is a value type, AlwaysIgnore on enabled reaches this throw every
                    // time. The exception is caught below, logged and rethrown.
                    if (typeof(bool).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    enabledValue = ((bool)(paramater));
                }
                // Schedule, rule type, filter Guids and parent folder each repeat the string
                // pattern used for name: resolve, log when debugging, or set to null when ignored.
                string sharedScheduleGuidValue = ((string)(this.sharedScheduleGuid.GetValue(data)));
                if ((this._usage_Input_sharedScheduleGuid != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((sharedScheduleGuidValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(string), sharedScheduleGuidValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sharedScheduleGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    sharedScheduleGuidValue = ((string)(paramater));
                }
                string ruleTypeValue = ((string)(this.ruleType.GetValue(data)));
                if ((this._usage_Input_ruleType != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((ruleTypeValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), ruleTypeValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    ruleTypeValue = ((string)(paramater));
                }
                string collectionItemGuidsValue = ((string)(this.collectionItemGuids.GetValue(data)));
                if ((this._usage_Input_collectionItemGuids != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((collectionItemGuidsValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), collectionItemGuidsValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    collectionItemGuidsValue = ((string)(paramater));
                }
                // The parent folder Guid is the last service argument. It is handled exactly like
                // the other string inputs.
                string parentFolderGuidValue = ((string)(this.parentFolderGuid.GetValue(data)));
                if ((this._usage_Input_parentFolderGuid != WebParamUsageType.AlwaysIgnore)) {
                    if (this.IsDebugEnabled) {
                        if ((parentFolderGuidValue != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), parentFolderGuidValue));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    parentFolderGuidValue = ((string)(paramater));
                }
                // The "as string" cast yields null when the resolved value is not a string, and
                // that null is passed on to GetServiceUrl.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + nsName));
                }
                // Url is resolved whether or not it is overridden, because the non-override path
                // still passes it to GetServiceUrl.
                string thisUrl = ((string)(this.Url.GetValue(data)));
                // UseHTTPS comes from the base component and is unboxed directly, so it must
                // resolve to a Boolean.
                bool useHttpsValue = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " + thisUrl));
                }
                // An int is required here. With the defaults, timeoutValue is 10000, and that
                // becomes srv.Timeout below.
                int timeoutValue = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " + timeoutValue));
                }
                // The token comes from earlier in the process. Without one, Run fails here with a
                // message pointing to the missing Create...Token step, and no proxy is built.
                JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken(data);
                if ((token == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the" +
                            " Notification Server.");
                }
                // A new proxy is built on every run. Authentication is applied before the Url and
                // Timeout are set, and all three are in place before the call.
                Jalmedor.WebServices.Hierarchy.HierarchyManagementService srv = new Jalmedor.WebServices.Hierarchy.HierarchyManagementService();
                token.SetAuthentication(srv);
                // Override set: srv.Url is exactly the resolved Url. Override clear: srv.Url is
                // whatever GetServiceUrl builds from the Url, the server name and the HTTPS flag.
                if ((this.overrideDefaultUrl == true)) {
                    srv.Url = thisUrl;
                }
                else {
                    srv.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(thisUrl, nsName, useHttpsValue);
                }
                // The timeout goes to the proxy in milliseconds, as the Timeout property
                // describes.
                srv.Timeout = timeoutValue;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " + srv.Url));
                }
                // The arguments follow the service method's parameter order. Any value that was
                // ignored or unresolved arrives as null, except enabled, which cannot be null at
                // this point.
                System.Guid CreateStandardItemHierarchyRuleComponent1c = srv.CreateStandardItemHierarchyRule(nameValue, descriptionValue, enabledValue, sharedScheduleGuidValue, ruleTypeValue, collectionItemGuidsValue, parentFolderGuidValue);
                // The Guid is written under the variable name held in Result, the same name
                // GetAddedData declared as System.Guid.
                data[this.Result] = CreateStandardItemHierarchyRuleComponent1c;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, @"done!");
                }
            }
            catch (Exception e) {
                // The error is logged only when error logging is enabled. The bare throw rethrows
                // in every case and keeps the original stack trace, so callers see the original
                // exception.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + e.Message));
                }
                throw;
            }
        }
    }
}
