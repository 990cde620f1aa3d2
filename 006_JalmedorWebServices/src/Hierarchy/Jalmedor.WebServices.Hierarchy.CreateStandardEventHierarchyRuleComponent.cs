/*
 * Configures and runs one workflow step that calls the CreateStandardEventHierarchyRule operation
 * of a HierarchyManagementService proxy with eleven inputs, then stores the returned Guid in the
 * process data under a configurable variable name. Each input pairs a VariableOrValueDataType,
 * which is a fixed value or a variable resolved from IData at run time, with a WebParamUsageType
 * flag. RunValidation uses both to report empty inputs, and Run uses the flag to decide whether to
 * log a value or discard it. WriteToStream and ReadFromStream persist the same fields under
 * matching keys, and GetAddedData advertises the output variable. Every setter except
 * OverrideDefaultUrl's re-runs validation through IsValid(true).
 */
namespace Jalmedor.WebServices.Hierarchy {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Brareza.ASDKGenerator7;
    using Alvovio.Workflow.Core;
    using System.Collections.Generic;

    /// <summary>
    /// The page-order and page-join attributes gather the Category names used on the properties
    /// below into named pages. For example, the 'relative url', 'inputs' and 'outputs' categories
    /// all join the 'Configuration' page, and Timeout's 'Others' category joins 'Advanced'.
    /// </summary>
    [PropertyPageOrderAttribute(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    [PropertyPageJoinAttribute("Params Usage", new string[] { "input params", "output params" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.HasHierarchyManagementService)]
    [PropertyPageJoinAttribute("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [ComponentNameAttribute("CreateStandardEventHierarchyRuleComponent (SMP 7)")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Advanced", new string[] { "Others" })]
    public class CreateStandardEventHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        
        // When true, Run sends the call to Url exactly as given. When false, which is the default,
        // Run passes Url to ASDKServiceHelper.GetServiceUrl together with the server name and the
        // HTTPS flag. RunValidation demands a filled-in Url only while this is true.
        private bool overrideDefaultUrl;
        
        // Integer timeout with a default of 10000. Run assigns it unchanged to the proxy's Timeout
        // property.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
        
        // Usage flag for the name input; each input below has one. RunValidation treats ToRead as
        // "must be filled in" with no break level and ToWrite as "is empty" at
        // BreakLevel.Validate. In Run, NotUsed replaces a string value with null and raises an
        // exception for a value-type input. Every flag starts as ToWrite.
        private JalteZa.Framework.WebParamUsageType _usage_Input_name = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        // The Type given here must match the cast Run applies to GetValue's result for this input.
        // If the two disagree, the cast throws at run time and the run ends in the catch block.
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_description = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_enabled = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        // The Boolean, Guid and Int32 inputs are unboxed directly in Run. A null value from
        // GetValue therefore throws NullReferenceException rather than turning into a default
        // value.
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(System.Boolean));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_sharedScheduleGuid = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // replicationType and direction are free strings. Nothing in this class limits their
        // values before they are sent.
        private JalteZa.Framework.WebParamUsageType _usage_Input_replicationType = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _replicationType = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_resourceIdentificationGuids = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        // resourceIdentificationGuids and eventClassGuids are held as single strings and forwarded
        // as strings. No splitting or Guid parsing happens in this class.
        private VariableOrValueDataType _resourceIdentificationGuids = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_eventClassGuids = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _eventClassGuids = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_rowCount = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _rowCount = new VariableOrValueDataType(typeof(System.Int32));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_resend = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _resend = new VariableOrValueDataType(typeof(System.Boolean));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_direction = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _direction = new VariableOrValueDataType(typeof(System.String));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.ToWrite;
        
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Service address. In design mode the constructor gives it a default whose host segment is
        // replaced with localhost. Run reads it in both URL modes.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
        
        // Used only as the nullability argument of the DataDefinition that GetAddedData reports
        // for Result.
        private bool _canReturnNull;
        
        // Name of the data key under which Run stores the returned Guid. The default is the
        // component name followed by "Result".
        private string _Result = "CreateStandardEventHierarchyRuleComponentResult";
        
        public CreateStandardEventHierarchyRuleComponent() {
            // A default Url is supplied only in design mode. Outside it, Url keeps its empty
            // initial value until a setter or ReadFromStream replaces it.
            if (DesignMode.IsInDesignMode) {
                // This first assignment is overwritten a few lines below, once the host segment
                // has been swapped.
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string tmp1 = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] tmp2 = tmp1.Split('/');
                for (int i = 0; (i < tmp2.Length); i = (i + 1)) {
                    // The loop visits every segment but changes only index 2. With fewer than
                    // three segments nothing is replaced.
                    if ((i == 2)) {
                        tmp2[i] = "localhost";
                    }
                }
                string tmp3 = String.Join("/", tmp2);
                this.Url.DefaultValue = tmp3;
            }
        }
        
        // VariableOrValueNotEmptyRule marks Timeout as required. Run unboxes its value to int, so
        // a variable holding anything else fails there.
        [Category("Others")]
        [VariableType(typeof(System.Int32), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            // Each input setter replaces the whole VariableOrValueDataType object and then calls
            // IsValid(true). Validation is therefore re-run after every edit instead of waiting
            // for the next explicit check.
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // The inputs are declared in the same order as the arguments of the service call in Run,
        // from name through parentFolderGuid. Keep the two orders aligned when adding or moving an
        // input.
        [VariableType(typeof(System.String), false, false)]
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
        
        [VariableType(typeof(System.String), false, false)]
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
        
        [VariableType(typeof(System.Boolean), false, false)]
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
        
        // Guid inputs have no null case in Run, because GetValue's result is unboxed straight to
        // System.Guid.
        [VariableType(typeof(System.Guid), false, false)]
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
        
        [VariableType(typeof(System.String), false, false)]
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
        
        [VariableType(typeof(System.String), false, false)]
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
        
        [VariableType(typeof(System.String), false, false)]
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
        
        // rowCount reaches the service as an int with no range check here. Zero and negative
        // values pass through unchanged.
        [VariableType(typeof(System.Int32), false, false)]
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
        
        [VariableType(typeof(System.Boolean), false, false)]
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
        
        [VariableType(typeof(System.String), false, false)]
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
        
        [VariableType(typeof(System.Guid), false, false)]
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
        
        // PropertyIndex 0 places this flag ahead of Url within 'relative url'. Unlike the other
        // setters, this one does not call IsValid, so the Url-required reason only updates the
        // next time validation runs.
        [PropertyIndexAttribute(0)]
        [Category("relative url")]
        [DefaultValueAttribute(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // Url is read by Run in both modes. It is used directly when OverrideDefaultUrl is true,
        // and otherwise becomes the first argument of ASDKServiceHelper.GetServiceUrl.
        [Category("relative url")]
        [VariableType(typeof(System.String), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndexAttribute(1)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        // Changing this affects only the DataDefinition that GetAddedData reports. Run stores
        // whatever Guid the service returns, whatever this flag says.
        [PropertyIndexAttribute(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        // Result holds a variable name, not a value. StringNotEmptyRule requires it, and
        // GetAddedData reports nothing when it is null or empty. VariableType declares the
        // variable as System.Guid, which matches what the service call returns.
        [Category("outputs")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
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
        
        // Builds a fresh list on each call, so reasons never carry over between calls. Each input
        // is checked only for being filled in; its content is not inspected. An empty input adds
        // one reason whose text and break level depend on its usage flag, and NotUsed adds none.
        // Example: with name empty and its flag at ToWrite, the list gains "'name' is empty" at
        // BreakLevel.Validate, tagged with the property name "name".
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList tmp0 = new JalteZa.Framework.InvalidReasonsList();
            if ((this._name.IsFilledIn() == false)) {
                // ToRead reasons are built without a BreakLevel argument, so they take whatever
                // level that InvalidReason constructor assigns.
                if ((this._usage_Input_name == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp1 = new string[] {
                            "name"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' must be filled in", tmp1));
                }
                else {
                    // ToWrite is the initial value of every flag, and ReadFromStream only ever
                    // assigns ToWrite. Within this class, this is therefore the branch taken for
                    // an empty input.
                    if ((this._usage_Input_name == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp2 = new string[] {
                                "name"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'name\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp2));
                    }
                }
            }
            // The same check repeats for each input in parameter order, so the returned reasons
            // list empty inputs in that order.
            if ((this._description.IsFilledIn() == false)) {
                if ((this._usage_Input_description == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp3 = new string[] {
                            "description"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' must be filled in", tmp3));
                }
                else {
                    if ((this._usage_Input_description == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp4 = new string[] {
                                "description"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'description\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp4));
                    }
                }
            }
            if ((this._enabled.IsFilledIn() == false)) {
                if ((this._usage_Input_enabled == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp5 = new string[] {
                            "enabled"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' must be filled in", tmp5));
                }
                else {
                    if ((this._usage_Input_enabled == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp6 = new string[] {
                                "enabled"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'enabled\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp6));
                    }
                }
            }
            if ((this._sharedScheduleGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_sharedScheduleGuid == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp7 = new string[] {
                            "sharedScheduleGuid"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'sharedScheduleGuid\' must be filled in", tmp7));
                }
                else {
                    if ((this._usage_Input_sharedScheduleGuid == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp8 = new string[] {
                                "sharedScheduleGuid"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'sharedScheduleGuid\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp8));
                    }
                }
            }
            if ((this._replicationType.IsFilledIn() == false)) {
                if ((this._usage_Input_replicationType == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp9 = new string[] {
                            "replicationType"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'replicationType\' must be filled in", tmp9));
                }
                else {
                    if ((this._usage_Input_replicationType == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp10 = new string[] {
                                "replicationType"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'replicationType\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp10));
                    }
                }
            }
            if ((this._resourceIdentificationGuids.IsFilledIn() == false)) {
                if ((this._usage_Input_resourceIdentificationGuids == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp11 = new string[] {
                            "resourceIdentificationGuids"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'resourceIdentificationGuids\' must be filled in", tmp11));
                }
                else {
                    if ((this._usage_Input_resourceIdentificationGuids == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp12 = new string[] {
                                "resourceIdentificationGuids"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'resourceIdentificationGuids\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp12));
                    }
                }
            }
            if ((this._eventClassGuids.IsFilledIn() == false)) {
                if ((this._usage_Input_eventClassGuids == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp13 = new string[] {
                            "eventClassGuids"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'eventClassGuids\' must be filled in", tmp13));
                }
                else {
                    if ((this._usage_Input_eventClassGuids == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp14 = new string[] {
                                "eventClassGuids"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'eventClassGuids\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp14));
                    }
                }
            }
            if ((this._rowCount.IsFilledIn() == false)) {
                if ((this._usage_Input_rowCount == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp15 = new string[] {
                            "rowCount"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'rowCount\' must be filled in", tmp15));
                }
                else {
                    if ((this._usage_Input_rowCount == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp16 = new string[] {
                                "rowCount"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'rowCount\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp16));
                    }
                }
            }
            if ((this._resend.IsFilledIn() == false)) {
                if ((this._usage_Input_resend == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp17 = new string[] {
                            "resend"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'resend\' must be filled in", tmp17));
                }
                else {
                    if ((this._usage_Input_resend == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp18 = new string[] {
                                "resend"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'resend\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp18));
                    }
                }
            }
            if ((this._direction.IsFilledIn() == false)) {
                if ((this._usage_Input_direction == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp19 = new string[] {
                            "direction"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'direction\' must be filled in", tmp19));
                }
                else {
                    if ((this._usage_Input_direction == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp20 = new string[] {
                                "direction"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'direction\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp20));
                    }
                }
            }
            if ((this._parentFolderGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.ToRead)) {
                    string[] tmp21 = new string[] {
                            "parentFolderGuid"};
                    tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' must be filled in", tmp21));
                }
                else {
                    if ((this._usage_Input_parentFolderGuid == JalteZa.Framework.WebParamUsageType.ToWrite)) {
                        string[] tmp22 = new string[] {
                                "parentFolderGuid"};
                        tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'parentFolderGuid\' is empty", JalteZa.Framework.BreakLevel.Validate, tmp22));
                    }
                }
            }
            // Url is required only when it will be used verbatim. In the derived-URL mode an empty
            // Url passes validation and is handed to GetServiceUrl as it is.
            if (((this.overrideDefaultUrl == true)
                        && (this._Url.IsFilledIn() == false))) {
                string[] tmp23 = new string[] {
                        "Url"};
                tmp0.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Validate, tmp23));
            }
            // GetInvalidReasons converts the collected list into the array form the override
            // returns. When nothing is wrong, the list stays empty.
            return tmp0.GetInvalidReasons();
        }
        
        // Base-class fields are written first, then this class's fields, each under a key equal to
        // its field name. ReadFromStream looks up the same keys, so a key renamed in only one of
        // the two methods loses that value on reload.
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
        
        // The base class reads its own fields first, mirroring WriteToStream. Most keys here are
        // read only when present, so a stream lacking a key leaves that field at its initializer
        // default.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                // GetValue is given the expected type and its result is then cast. A stored value
                // of another type makes the cast throw.
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike most fields, _Timeout is read without a ContainsValue check, so the stream is
            // expected to hold this key.
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            // _Result is also read unconditionally. A null stored here leaves Result null, and
            // GetAddedData then reports no output variable.
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // When a usage key exists, its stored value is not read. The flag is set to ToWrite,
            // the same as its initializer, so saved flags do not alter the loaded component.
            if (stream.ContainsValue("_usage_Input_name")) {
                this._usage_Input_name = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_name")) {
                this._name = ((VariableOrValueDataType)(stream.GetValue("_name", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_description")) {
                this._usage_Input_description = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_description")) {
                this._description = ((VariableOrValueDataType)(stream.GetValue("_description", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_enabled")) {
                this._usage_Input_enabled = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_enabled")) {
                this._enabled = ((VariableOrValueDataType)(stream.GetValue("_enabled", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_sharedScheduleGuid")) {
                this._usage_Input_sharedScheduleGuid = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_sharedScheduleGuid")) {
                this._sharedScheduleGuid = ((VariableOrValueDataType)(stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_replicationType")) {
                this._usage_Input_replicationType = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_replicationType")) {
                this._replicationType = ((VariableOrValueDataType)(stream.GetValue("_replicationType", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_resourceIdentificationGuids")) {
                this._usage_Input_resourceIdentificationGuids = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_resourceIdentificationGuids")) {
                this._resourceIdentificationGuids = ((VariableOrValueDataType)(stream.GetValue("_resourceIdentificationGuids", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_eventClassGuids")) {
                this._usage_Input_eventClassGuids = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_eventClassGuids")) {
                this._eventClassGuids = ((VariableOrValueDataType)(stream.GetValue("_eventClassGuids", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_rowCount")) {
                this._usage_Input_rowCount = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_rowCount")) {
                this._rowCount = ((VariableOrValueDataType)(stream.GetValue("_rowCount", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_resend")) {
                this._usage_Input_resend = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_resend")) {
                this._resend = ((VariableOrValueDataType)(stream.GetValue("_resend", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_direction")) {
                this._usage_Input_direction = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_direction")) {
                this._direction = ((VariableOrValueDataType)(stream.GetValue("_direction", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid")) {
                this._usage_Input_parentFolderGuid = JalteZa.Framework.WebParamUsageType.ToWrite;
            }
            if (stream.ContainsValue("_parentFolderGuid")) {
                this._parentFolderGuid = ((VariableOrValueDataType)(stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        // Declares the variable Run will add: one Guid-typed DataDefinition named by Result, whose
        // last argument comes from CanReturnNull. Example: Result = "ruleId" with CanReturnNull =
        // false gives a single definition ("ruleId", Guid, false, false). Result = "" gives an
        // empty array.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<DataDefinition> tmp0 = new List<DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                tmp0.Add(new DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
            }
            return tmp0.ToArray();
        }
        
        // Resolves each input against the process data in the service's parameter order and logs
        // it at debug level. It then requires a security token, configures the proxy, calls
        // CreateStandardEventHierarchyRule and writes the returned Guid into data under Result.
        // Any exception is logged at error level and rethrown with the original exception object.
        public override void Run(IData data) {
            try {
                // tmp0 stays null throughout and is the replacement value for inputs whose usage
                // is NotUsed.
                object tmp0 = null;
                // GetValue runs before the usage check, so every input is resolved against data
                // even when it is later discarded.
                string tmp1 = ((string)(this.name.GetValue(data)));
                if ((this._usage_Input_name != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        // Null strings get their own message, because String.Format renders a null
                        // argument as an empty string and would leave nothing after "value =".
                        if ((tmp1 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "name", typeof(System.String), tmp1));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "name", typeof(System.String)));
                        }
                    }
                }
                else {
                    // typeof(System.String).IsValueType is false, so for string inputs this throw
                    // is never reached and the value is replaced with null.
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp1 = ((string)(tmp0));
                }
                string tmp2 = ((string)(this.description.GetValue(data)));
                if ((this._usage_Input_description != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        if ((tmp2 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "description", typeof(System.String), tmp2));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "description", typeof(System.String)));
                        }
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp2 = ((string)(tmp0));
                }
                // The unbox to bool happens before the usage check. A null value throws
                // NullReferenceException here, which the catch block logs and rethrows.
                bool tmp3 = ((bool)(this.enabled.GetValue(data)));
                if ((this._usage_Input_enabled != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "enabled", typeof(System.Boolean), tmp3));
                    }
                }
                else {
                    // For value-type inputs IsValueType is true, so a NotUsed flag stops the run
                    // with this exception and the assignment from null below is never reached.
                    if (typeof(System.Boolean).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp3 = ((bool)(tmp0));
                }
                // Guids are logged without a null branch, since the unbox has already succeeded by
                // the time the value is formatted.
                System.Guid tmp4 = ((System.Guid)(this.sharedScheduleGuid.GetValue(data)));
                if ((this._usage_Input_sharedScheduleGuid != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(System.Guid), tmp4));
                    }
                }
                else {
                    if (typeof(System.Guid).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp4 = ((System.Guid)(tmp0));
                }
                // replicationType follows the string pattern: logged with a null-aware message, or
                // replaced with null when NotUsed.
                string tmp5 = ((string)(this.replicationType.GetValue(data)));
                if ((this._usage_Input_replicationType != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        if ((tmp5 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "replicationType", typeof(System.String), tmp5));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "replicationType", typeof(System.String)));
                        }
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp5 = ((string)(tmp0));
                }
                string tmp6 = ((string)(this.resourceIdentificationGuids.GetValue(data)));
                if ((this._usage_Input_resourceIdentificationGuids != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        if ((tmp6 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "resourceIdentificationGuids", typeof(System.String), tmp6));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "resourceIdentificationGuids", typeof(System.String)));
                        }
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp6 = ((string)(tmp0));
                }
                string tmp7 = ((string)(this.eventClassGuids.GetValue(data)));
                if ((this._usage_Input_eventClassGuids != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        if ((tmp7 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "eventClassGuids", typeof(System.String), tmp7));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "eventClassGuids", typeof(System.String)));
                        }
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp7 = ((string)(tmp0));
                }
                // A null rowCount throws on this unbox. Any int value, including zero or a
                // negative one, is passed on unchanged.
                int tmp8 = ((int)(this.rowCount.GetValue(data)));
                if ((this._usage_Input_rowCount != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "rowCount", typeof(System.Int32), tmp8));
                    }
                }
                else {
                    if (typeof(System.Int32).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp8 = ((int)(tmp0));
                }
                bool tmp9 = ((bool)(this.resend.GetValue(data)));
                if ((this._usage_Input_resend != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "resend", typeof(System.Boolean), tmp9));
                    }
                }
                else {
                    if (typeof(System.Boolean).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp9 = ((bool)(tmp0));
                }
                string tmp10 = ((string)(this.direction.GetValue(data)));
                if ((this._usage_Input_direction != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        if ((tmp10 != null)) {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "direction", typeof(System.String), tmp10));
                        }
                        else {
                            this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value is NULL", "direction", typeof(System.String)));
                        }
                    }
                }
                else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp10 = ((string)(tmp0));
                }
                // parentFolderGuid is the last argument of the service call, and its handling
                // matches sharedScheduleGuid.
                System.Guid tmp11 = ((System.Guid)(this.parentFolderGuid.GetValue(data)));
                if ((this._usage_Input_parentFolderGuid != JalteZa.Framework.WebParamUsageType.NotUsed)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, String.Format(@"Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(System.Guid), tmp11));
                    }
                }
                else {
                    if (typeof(System.Guid).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    tmp11 = ((System.Guid)(tmp0));
                }
                // The 'as string' cast yields null instead of throwing when the server name value
                // is not a string. That null then reaches GetServiceUrl in the derived-URL mode.
                string tmp12 = this.NotificationServerName.GetValue(data) as string;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + tmp12));
                }
                // Url and UseHTTPS are read in both modes. Only one of them matters for each mode
                // once the branch below is chosen.
                string tmp13 = ((string)(this.Url.GetValue(data)));
                // UseHTTPS is used only to build the derived URL. With OverrideDefaultUrl set, it
                // is read but has no effect.
                bool tmp14 = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " + tmp13));
                }
                // Timeout is unboxed to int, so a null or non-int value throws here before any
                // network work starts.
                int tmp15 = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " + tmp15.ToString()));
                }
                // The token is obtained before the proxy exists. Without one, the run stops with
                // this exception and no service call is made.
                JalteZa.Components.Default.Security.ProxySecurityToken tmp16 = this.GetSecurityToken(data);
                if (((object)(tmp16) == null)) {
                    throw (new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."));
                }
                // A new proxy is created on every run, so authentication, URL and timeout settings
                // never carry over between runs.
                HierarchyManagementService tmp17 = new HierarchyManagementService();
                // Authentication, URL and Timeout are all set on the proxy before the call. None
                // of them is applied after the request has been made.
                tmp16.SetAuthentication(tmp17);
                if (this.overrideDefaultUrl) {
                    tmp17.Url = tmp13;
                }
                else {
                    tmp17.Url = ASDKServiceHelper.GetServiceUrl(tmp13, tmp12, tmp14);
                }
                // The integer is assigned as is, e.g. the default 10000 when Timeout was left
                // unchanged.
                tmp17.Timeout = tmp15;
                if (this.IsDebugEnabled) {
                    // Logs the URL actually chosen, which in the derived mode can differ from the
                    // "Url =" value logged above.
                    this.LogDebug(data, ("Actual Url = " + tmp17.Url));
                }
                // The arguments tmp1 through tmp11 follow the input properties from name to
                // parentFolderGuid, which is the order the service call expects.
                System.Guid tmp18 = tmp17.CreateStandardEventHierarchyRule(tmp1, tmp2, tmp3, tmp4, tmp5, tmp6, tmp7, tmp8, tmp9, tmp10, tmp11);
                // The result is written only after the call returns, under the variable that
                // GetAddedData declares with the same name and type.
                data[this.Result] = tmp18;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception tmp19) {
                // Only the message is logged, and only when error logging is enabled. Nothing is
                // written under Result when the failure happens before the assignment above.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + tmp19.Message));
                }
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees the same failure that occurred inside the try block.
                throw;
            }
        }
    }
}
