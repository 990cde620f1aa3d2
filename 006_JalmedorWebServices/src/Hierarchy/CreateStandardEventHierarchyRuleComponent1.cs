/*
 * Wraps one call to a hierarchy management web service, CreateStandardEventHierarchyRule, as a
 * workflow component whose eleven inputs can each be a literal value or a workflow variable. At
 * design time the properties feed RunValidation, which turns each unfilled input into an error or
 * a warning according to that input's usage setting. WriteToStream and ReadFromStream persist the
 * same fields under matching string keys, so the two methods must stay in step. At run time Run
 * resolves every input against the workflow data, requires a security token, builds the service
 * proxy with either the override URL or one derived from the notification server name, and stores
 * the returned Guid under the variable named by Result. GetAddedData declares that variable to the
 * rest of the workflow.
 */
#pragma warning disable 1591

namespace Jalmedor.WebServices.Hierarchy {
    using System;
    using Alvovio.Workflow.Core; 
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.Data.TypeEditors;
    using System.Security.Principal;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using System.Drawing.Design;
    using JalteZa.Components.Default.RuleFilters;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;
    using JalteZa.Brareza.ASDKGenerator7;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// The Category strings used on the properties below ('relative url', 'inputs', 'outputs',
    /// 'Others') are the same names listed in these PropertyPageJoin attributes, so renaming a
    /// category on a property means changing the matching string here as well, or the property no
    /// longer lands on the intended page.
    /// </summary>
    [HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.Version72)]
    [PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [ComponentNameAttribute("CreateStandardEventHierarchyRuleComponent1 (SMP 7)")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    public class CreateStandardEventHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded  {
        
        // When true, Run sends the request to the Url value exactly as given; when false, Run
        // passes Url to ASDKServiceHelper.GetServiceUrl along with the notification server name
        // and the HTTPS flag. RunValidation also checks Url only while this is true.
        private bool overrideDefaultUrl;

        // Holds an int that Run hands to the service proxy as its Timeout; with no variable bound,
        // the literal 10000 is what reaches the proxy.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Each input has a usage field like this one beside its value field. Required turns an
        // empty value into an error, Normal turns it into a warning, and Ignore skips validation
        // and makes Run drop the value.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Normal;

        // Typed as string, so Run casts the resolved value to string; binding it to a variable of
        // another type would make that cast throw at run time.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_description = WebParamUsageType.Normal;

        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.Normal;

        // Typed as bool; Run unboxes the resolved value with a direct cast, so a null from
        // GetValue here would throw rather than become false.
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));

        private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.Normal;

        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_replicationType = WebParamUsageType.Normal;

        private VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_resourceIdentificationGuids = WebParamUsageType.Normal;

        private VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_eventClassGuids = WebParamUsageType.Normal;

        private VariableOrValueDataType _eventClassGuids = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_rowCount = WebParamUsageType.Normal;

        // Typed as int and unboxed directly in Run, so a null from GetValue would throw instead of
        // yielding zero.
        private VariableOrValueDataType _rowCount = new VariableOrValueDataType(typeof(int));

        private WebParamUsageType _usage_Input_resend = WebParamUsageType.Normal;

        private VariableOrValueDataType _resend = new VariableOrValueDataType(typeof(bool));

        private WebParamUsageType _usage_Input_direction = WebParamUsageType.Normal;

        private VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(string));

        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Normal;

        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(string));

        // Only used verbatim when overrideDefaultUrl is set; otherwise its resolved value is one
        // of the arguments used to build the service address.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        // Passed as the last argument of the DataDefinition that GetAddedData creates for the
        // Result variable.
        private bool _canReturnNull = false;

        // Holds the name of the workflow variable that receives the Guid returned by the service,
        // not the Guid itself; Run writes data[Result].
        private string _Result = "CreateStandardEventHierarchyRuleComponent1Result";
        
        // Only acts in the designer: outside design mode the Url keeps whatever default its
        // VariableOrValueDataType was built with.
        public CreateStandardEventHierarchyRuleComponent1() {
            // The host part of the built-in address is swapped for localhost before it becomes the
            // designer's default Url.
            if (DesignMode.IsInDesignMode) { 
      Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
	string normalUrl = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
	string[] parts = normalUrl.Split('/');
	for(int i = 0; i < parts.Length; i++)
	{ if(i == 2)
		{ parts[i] = "localhost"; }
	}
	string editedUrl = string.Join("/",parts);
 Url.DefaultValue = editedUrl;    }
        }

        // Timeout has no usage field, so RunValidation never reports it; the
        // VariableOrValueNotEmptyRule attribute here is what places a rule on it.
        [VariableType(typeof(global::System.Int32))]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // IsValid(true) runs after the field is assigned, so whatever check it triggers
                // sees the new value rather than the old one.
                this.IsValid(true);
            }
        }

        // Every input property follows the same shape: the VariableType attribute states the
        // expected type, the 'inputs' category places it on the Configuration page, and the setter
        // re-checks validity after storing.
        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType name {
            get {
                return this._name;
            }
            set {
                this._name = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType description {
            get {
                return this._description;
            }
            set {
                this._description = value;
                this.IsValid(true);
            }
        }

        // The declared Boolean type matches the (bool) cast that Run applies to this value.
        [VariableType(typeof(global::System.Boolean))]
        [Category("inputs")]
        public VariableOrValueDataType enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType sharedScheduleGuid {
            get {
                return this._sharedScheduleGuid;
            }
            set {
                this._sharedScheduleGuid = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType replicationType {
            get {
                return this._replicationType;
            }
            set {
                this._replicationType = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType resourceIdentificationGuids {
            get {
                return this._resourceIdentificationGuids;
            }
            set {
                this._resourceIdentificationGuids = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType eventClassGuids {
            get {
                return this._eventClassGuids;
            }
            set {
                this._eventClassGuids = value;
                this.IsValid(true);
            }
        }

        // The declared Int32 type matches the (int) cast that Run applies to this value.
        [VariableType(typeof(global::System.Int32))]
        [Category("inputs")]
        public VariableOrValueDataType rowCount {
            get {
                return this._rowCount;
            }
            set {
                this._rowCount = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.Boolean))]
        [Category("inputs")]
        public VariableOrValueDataType resend {
            get {
                return this._resend;
            }
            set {
                this._resend = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType direction {
            get {
                return this._direction;
            }
            set {
                this._direction = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(global::System.String))]
        [Category("inputs")]
        public VariableOrValueDataType parentFolderGuid {
            get {
                return this._parentFolderGuid;
            }
            set {
                this._parentFolderGuid = value;
                this.IsValid(true);
            }
        }

        // Unlike the other setters, this one does not call IsValid, so turning it on does not by
        // itself re-check the Url warning that depends on it.
        [DefaultValue(false)]
        [Category("relative url")]
        [PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        // HideIfValueIs refers to OverrideDefaultUrl by its name as a string, so renaming that
        // property also means changing this argument.
        [VariableType(typeof(global::System.String))]
        [Category("relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }

        // Controls whether the declared Result variable may be null, through the flag GetAddedData
        // passes on.
        [Category("outputs")]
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

        // Edited as a variable name through VariableTypeEditor and required to be non-empty by
        // StringNotEmptyRule; GetAddedData still guards against null or empty before declaring it.
        [VariableType(typeof(global::System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("outputs")]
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
        
        // Collects every problem instead of stopping at the first, so one pass can report several
        // unfilled inputs together.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // Each block reports at most one reason per input: Required gives the overload without
            // a BreakLevel, Normal gives a Warning, and Ignore adds nothing even when the value is
            // empty.
            if(!this._name.IsFilledIn()) {
                if((this._usage_Input_name == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'name\' must be filled in", "name"));
                }
                else if((this._usage_Input_name == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    // The field name passed last ties the reason to the 'name' property, so the
                    // designer can point to the property that caused it.
                    invalidReasons.Add(new InvalidReason(this, "\'name\' is empty", BreakLevel.Warning, "name"));
                }
            }
            if(!this._description.IsFilledIn()) {
                if((this._usage_Input_description == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'description\' must be filled in", "description"));
                }
                else if((this._usage_Input_description == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'description\' is empty", BreakLevel.Warning, "description"));
                }
            }
            if(!this._enabled.IsFilledIn()) {
                if((this._usage_Input_enabled == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'enabled\' must be filled in", "enabled"));
                }
                else if((this._usage_Input_enabled == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'enabled\' is empty", BreakLevel.Warning, "enabled"));
                }
            }
            if(!this._sharedScheduleGuid.IsFilledIn()) {
                if((this._usage_Input_sharedScheduleGuid == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'sharedScheduleGuid\' must be filled in", "sharedScheduleGuid"));
                }
                else if((this._usage_Input_sharedScheduleGuid == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'sharedScheduleGuid\' is empty", BreakLevel.Warning, "sharedScheduleGuid"));
                }
            }
            if(!this._replicationType.IsFilledIn()) {
                if((this._usage_Input_replicationType == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'replicationType\' must be filled in", "replicationType"));
                }
                else if((this._usage_Input_replicationType == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'replicationType\' is empty", BreakLevel.Warning, "replicationType"));
                }
            }
            if(!this._resourceIdentificationGuids.IsFilledIn()) {
                if((this._usage_Input_resourceIdentificationGuids == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'resourceIdentificationGuids\' must be filled in", "resourceIdentificationGuids"));
                }
                else if((this._usage_Input_resourceIdentificationGuids == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'resourceIdentificationGuids\' is empty", BreakLevel.Warning, "resourceIdentificationGuids"));
                }
            }
            if(!this._eventClassGuids.IsFilledIn()) {
                if((this._usage_Input_eventClassGuids == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'eventClassGuids\' must be filled in", "eventClassGuids"));
                }
                else if((this._usage_Input_eventClassGuids == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'eventClassGuids\' is empty", BreakLevel.Warning, "eventClassGuids"));
                }
            }
            if(!this._rowCount.IsFilledIn()) {
                if((this._usage_Input_rowCount == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'rowCount\' must be filled in", "rowCount"));
                }
                else if((this._usage_Input_rowCount == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'rowCount\' is empty", BreakLevel.Warning, "rowCount"));
                }
            }
            if(!this._resend.IsFilledIn()) {
                if((this._usage_Input_resend == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'resend\' must be filled in", "resend"));
                }
                else if((this._usage_Input_resend == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'resend\' is empty", BreakLevel.Warning, "resend"));
                }
            }
            if(!this._direction.IsFilledIn()) {
                if((this._usage_Input_direction == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'direction\' must be filled in", "direction"));
                }
                else if((this._usage_Input_direction == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'direction\' is empty", BreakLevel.Warning, "direction"));
                }
            }
            if(!this._parentFolderGuid.IsFilledIn()) {
                if((this._usage_Input_parentFolderGuid == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasons.Add(new InvalidReason(this, "\'parentFolderGuid\' must be filled in", "parentFolderGuid"));
                }
                else if((this._usage_Input_parentFolderGuid == global::JalteZa.Framework.WebParamUsageType.Normal)) {
                    invalidReasons.Add(new InvalidReason(this, "\'parentFolderGuid\' is empty", BreakLevel.Warning, "parentFolderGuid"));
                }
            }
            // The Url check depends on overrideDefaultUrl: with the flag off an empty Url is
            // accepted, because Run then derives the address through ASDKServiceHelper.
            if(this.overrideDefaultUrl && !this._Url.IsFilledIn()) {
                invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in" +
                            " if " +
                            "\'OverrideDefaultUrl\' is set", BreakLevel.Warning, "Url"));
            }
            // Returns the reasons in the order the checks ran: the inputs first, then Url.
            return invalidReasons.GetInvalidReasons();
        }

        /// <summary>
        /// This method is called when the object is saved 
        /// </summary>
        public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream) {
            // The base class writes its own state first; ReadFromStream reads the base first too,
            // so the two keep the same order.
            base.WriteToStream(stream);
            // These key strings are the contract with ReadFromStream; changing one here without
            // changing it there makes saved components lose that value on reload.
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
            stream.AddValue("_usage_Input_replicationType", this._usage_Input_replicationType);
            stream.AddValue("_replicationType", this._replicationType);
            stream.AddValue("_usage_Input_resourceIdentificationGuids", this._usage_Input_resourceIdentificationGuids);
            stream.AddValue("_resourceIdentificationGuids", this._resourceIdentificationGuids);
            stream.AddValue("_usage_Input_eventClassGuids", this._usage_Input_eventClassGuids);
            stream.AddValue("_eventClassGuids", this._eventClassGuids);
            stream.AddValue("_usage_Input_rowCount", this._usage_Input_rowCount);
            stream.AddValue("_rowCount", this._rowCount);
            stream.AddValue("_usage_Input_resend", this._usage_Input_resend);
            stream.AddValue("_resend", this._resend);
            stream.AddValue("_usage_Input_direction", this._usage_Input_direction);
            stream.AddValue("_direction", this._direction);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }
        
        /// <summary>
        /// This method is call when the object is reloaded.
        /// It is used to save the properties changed from older versions
        /// </summary>
        public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream) {
            // Fields whose key is missing from the stream keep the values they were given at
            // construction, which is how saved data from older layouts still loads.
            base.ReadFromStream(stream);
            // The ContainsValue guard lets a stream without this key load; _Url then stays at its
            // constructor default.
            if(stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike most fields, _Timeout is read without a ContainsValue guard, so the stream
            // has to carry this key.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if(stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // _Result is also read without a guard; the field takes whatever string GetValue
            // returns for this key.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if(stream.ContainsValue("_usage_Input_name")) {
                this._usage_Input_name = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            // Each input value is restored only when its key is present, leaving an empty
            // VariableOrValueDataType of the declared type otherwise.
            if(stream.ContainsValue("_name")) {
                this._name = ((VariableOrValueDataType)(stream.GetValue("_name", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_description")) {
                this._usage_Input_description = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_description")) {
                this._description = ((VariableOrValueDataType)(stream.GetValue("_description", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_enabled")) {
                this._usage_Input_enabled = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_enabled")) {
                this._enabled = ((VariableOrValueDataType)(stream.GetValue("_enabled", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_sharedScheduleGuid")) {
                this._usage_Input_sharedScheduleGuid = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_sharedScheduleGuid")) {
                this._sharedScheduleGuid = ((VariableOrValueDataType)(stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_replicationType")) {
                this._usage_Input_replicationType = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_replicationType")) {
                this._replicationType = ((VariableOrValueDataType)(stream.GetValue("_replicationType", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_resourceIdentificationGuids")) {
                this._usage_Input_resourceIdentificationGuids = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_resourceIdentificationGuids")) {
                this._resourceIdentificationGuids = ((VariableOrValueDataType)(stream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_eventClassGuids")) {
                this._usage_Input_eventClassGuids = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_eventClassGuids")) {
                this._eventClassGuids = ((VariableOrValueDataType)(stream.GetValue("_eventClassGuids", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_rowCount")) {
                this._usage_Input_rowCount = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_rowCount")) {
                this._rowCount = ((VariableOrValueDataType)(stream.GetValue("_rowCount", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_resend")) {
                this._usage_Input_resend = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_resend")) {
                this._resend = ((VariableOrValueDataType)(stream.GetValue("_resend", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_direction")) {
                this._usage_Input_direction = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_direction")) {
                this._direction = ((VariableOrValueDataType)(stream.GetValue("_direction", typeof(VariableOrValueDataType))));
            }
            if(stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = global::JalteZa.Framework.WebParamUsageType.Normal;
            }
            if(stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = ((VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// This method is call to get all declared symbol by this component
        /// if needed then add new data definition description for output
        /// </summary>
        public DataDefinition[] GetAddedData() {
            // Called to learn which variables this component adds to the workflow data, so that
            // later components can bind to them.
            List<DataDefinition> symbols = new System.Collections.Generic.List<DataDefinition>();
            // A null or empty Result yields an empty array, so nothing is declared and no variable
            // is offered downstream.
            if((this.Result != null) 
                        && (this.Result != "")) {
                // Declares the variable as System.Guid, matching the type Run later stores there.
                symbols.Add(new DataDefinition(this.Result, typeof(global::System.Guid), false, this.CanReturnNull));
            }
            return symbols.ToArray();
        }
        
        /// <summary>
        /// This method is call when the component is called during the workflow
        /// </summary>
        public override void Run(IData data) {
            // The whole run is wrapped so any failure, from resolving inputs to the service call,
            // is logged once and then passed on.
            try {
                // Holds null; the Ignore branches assign it so that an ignored reference-type
                // input is sent to the service as null.
                object objectToIgnore = null;
                // The value is resolved before the usage check, so GetValue runs even for an input
                // that is then ignored.
                string param__name = (string)(this.name.GetValue(data));
                // Debug logging distinguishes a null string from a real value, so a missing
                // variable shows as 'value is NULL' in the log.
                if ((this._usage_Input_name != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param__name != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "name",
                                            typeof(string),
                                            param__name}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "name",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    // For string this test is false, so an ignored string input becomes null; for
                    // bool and int inputs the same test is true and Run throws, since a value type
                    // cannot stand for a missing argument.
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param__name = ((string)(objectToIgnore));
                }
                string param_description = (string)(this.description.GetValue(data));
                if ((this._usage_Input_description != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_description != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "description",
                                            typeof(string),
                                            param_description}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "description",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_description = ((string)(objectToIgnore));
                }
                // Bool inputs are logged without a null branch because after the unboxing cast
                // they always hold true or false.
                bool param_enabled = (bool)(this.enabled.GetValue(data));
                if ((this._usage_Input_enabled != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                        "enabled",
                                        typeof(bool),
                                        param_enabled}));
                    }
                }
                else {
                    // System.Boolean is a value type, so setting this input to Ignore always ends
                    // the run with this exception.
                    if (typeof(global::System.Boolean).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_enabled = ((bool)(objectToIgnore));
                }
                string param_sharedScheduleGuid = (string)(this.sharedScheduleGuid.GetValue(data));
                if ((this._usage_Input_sharedScheduleGuid != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_sharedScheduleGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "sharedScheduleGuid",
                                            typeof(string),
                                            param_sharedScheduleGuid}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "sharedScheduleGuid",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_sharedScheduleGuid = ((string)(objectToIgnore));
                }
                string param_replicationType = (string)(this.replicationType.GetValue(data));
                if ((this._usage_Input_replicationType != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_replicationType != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "replicationType",
                                            typeof(string),
                                            param_replicationType}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "replicationType",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_replicationType = ((string)(objectToIgnore));
                }
                string param_resourceIdentificationGuids = (string)(this.resourceIdentificationGuids.GetValue(data));
                if ((this._usage_Input_resourceIdentificationGuids != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_resourceIdentificationGuids != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "resourceIdentificationGuids",
                                            typeof(string),
                                            param_resourceIdentificationGuids}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "resourceIdentificationGuids",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_resourceIdentificationGuids = ((string)(objectToIgnore));
                }
                string param_eventClassGuids = (string)(this.eventClassGuids.GetValue(data));
                if ((this._usage_Input_eventClassGuids != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_eventClassGuids != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "eventClassGuids",
                                            typeof(string),
                                            param_eventClassGuids}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "eventClassGuids",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_eventClassGuids = ((string)(objectToIgnore));
                }
                // An int input goes through the same path as the bool ones: unboxed directly,
                // logged without a null check, and an exception if set to Ignore.
                int param_rowCount = (int)(this.rowCount.GetValue(data));
                if ((this._usage_Input_rowCount != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                        "rowCount",
                                        typeof(int),
                                        param_rowCount}));
                    }
                }
                else {
                    if (typeof(global::System.Int32).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_rowCount = ((int)(objectToIgnore));
                }
                bool param_resend = (bool)(this.resend.GetValue(data));
                if ((this._usage_Input_resend != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                        "resend",
                                        typeof(bool),
                                        param_resend}));
                    }
                }
                else {
                    if (typeof(global::System.Boolean).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_resend = ((bool)(objectToIgnore));
                }
                string param_direction = (string)(this.direction.GetValue(data));
                if ((this._usage_Input_direction != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_direction != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "direction",
                                            typeof(string),
                                            param_direction}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "direction",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_direction = ((string)(objectToIgnore));
                }
                string param_parentFolderGuid = (string)(this.parentFolderGuid.GetValue(data));
                if ((this._usage_Input_parentFolderGuid != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((param_parentFolderGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", new object[] {
                                            "parentFolderGuid",
                                            typeof(string),
                                            param_parentFolderGuid}));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", new object[] {
                                            "parentFolderGuid",
                                            typeof(string)}));
                        }
                    }
                }
                else {
                    if (typeof(global::System.String).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    param_parentFolderGuid = ((string)(objectToIgnore));
                }
                // Resolved with 'as string', so a non-string value gives null here instead of a
                // cast exception; nsName then feeds the URL built when override is off.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                
                if(this.IsDebugEnabled)
                {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                // Resolved even when override is off, because GetServiceUrl also takes it as an
                // argument.
                string inputUrl = (string)(this.Url.GetValue(data));
                // Cast directly to bool, so an unresolved HTTPS setting that yields null throws
                // here before any request is made.
                bool useHttps = (bool)(this.UseHTTPS.GetValue(data));
                
                        if(this.IsDebugEnabled)
                        {
                            this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                        }
                    
                if(this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Url = " + inputUrl);
                }
                // Resolved each run, so a variable-bound timeout can differ between runs; with no
                // variable the default 10000 applies.
                int timeout = (int)(this.Timeout.GetValue(data));
                if(this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Timeout = " + timeout);
                }
                // The token is expected to come from an earlier component in the same workflow;
                // without one, the run fails here before the proxy is created.
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if (securityToken == null)
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                
                // A new proxy is created on every Run, so URL, timeout and credentials never carry
                // over between runs.
                Jalmedor.WebServices.Hierarchy.HierarchyManagementService service = new Jalmedor.WebServices.Hierarchy.HierarchyManagementService();
                // Credentials are attached before the URL and timeout are set; none of the later
                // steps replace them.
                securityToken.SetAuthentication(service);
                    
                        // The choice depends only on the design-time flag, not on whether inputUrl
                        // is empty; with the flag on and an empty Url, that empty value becomes
                        // service.Url.
                        if(this.overrideDefaultUrl)
                        {	
                            service.Url = inputUrl;
                        }
                        else
                        {
                            // The final address is built from the entered Url, the notification
                            // server name and the HTTPS flag; the 'Actual Url' debug line below
                            // shows the result.
                            service.Url = ASDKServiceHelper.GetServiceUrl(inputUrl, nsName, useHttps);
                        }
                    
                // The resolved timeout is applied to the proxy after the URL is chosen and before
                // the call is made.
                service.Timeout = timeout;
                if(this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                // Arguments are passed by position in the service's order, so adding or reordering
                // inputs means matching this call to the proxy's parameter list.
                System.Guid result = service.CreateStandardEventHierarchyRule(param__name, param_description, param_enabled, param_sharedScheduleGuid, param_replicationType, param_resourceIdentificationGuids, param_eventClassGuids, param_rowCount, param_resend, param_direction, param_parentFolderGuid);
                // The Guid is stored under the name held in Result, the same name GetAddedData
                // declared, so downstream components find it there.
                data[this.Result] = result;
                if(this.IsDebugEnabled)
                {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                if(this.IsErrorEnabled)
                {
                    this.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see where the failure actually happened.
                throw;
            }
        }
    }
}

#pragma warning restore 1591
