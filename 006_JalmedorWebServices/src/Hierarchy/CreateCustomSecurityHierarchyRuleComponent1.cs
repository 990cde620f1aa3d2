/*
 * Wraps one web-service call, CreateCustomSecurityHierarchyRule on a HierarchyManagementService
 * proxy, as a workflow component with a single outgoing path. Seven inputs are configured through
 * properties, checked by RunValidation, saved by WriteToStream and restored by ReadFromStream.
 * Each input is a variable-or-value with its own usage setting, and Run resolves it against the
 * running process data. Run then authenticates the proxy with a token from the process, picks the
 * endpoint from Url either directly or through a helper, and stores the returned Guid under the
 * variable named by Result. GetAddedData declares that same variable, typed Guid, to the rest of
 * the workflow, so both places depend on Result holding the same name.
 */
namespace Jalmedor.WebServices.Hierarchy
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.Utilities.UI;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// These attributes register the component for the designer. It is hidden unless the Version75
    /// server version is registered. Its property categories are merged into pages: "relative url",
    /// "headers", "inputs" and "outputs" appear together on "Configuration", "Others" on
    /// "Advanced", and the two param categories on "Params Usage", with pages shown in the listed
    /// order.
    /// </summary>
    [ComponentName("CreateCustomSecurityHierarchyRuleComponent1 (SMP 7)"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version75), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"}), PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"}), PropertyPageJoin("Advanced", new string[] {"Others"}), PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    public class CreateCustomSecurityHierarchyRuleComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        // When true, Run sends the call to the Url value exactly as given. When false, Url is only
        // one of the arguments passed to the service-url helper along with the server name and
        // HTTPS flag.
        private bool overrideDefaultUrl;
        // Copied into the DataDefinition built by GetAddedData, which tells the workflow whether
        // the variable named by Result may hold null.
        private bool _canReturnNull;
        // Resolved in Run and assigned to the proxy's Timeout. The constructor sets it to the int
        // value 10000.
        private VariableOrValueDataType _Timeout;
        // Each input comes as a pair of fields: a usage setting and the variable-or-value that
        // holds the input. The usage decides how RunValidation treats an empty input and whether
        // Run sends the value or null. Every usage starts as Use in the constructor.
        private WebParamUsageType _usage_Input_name;
        private VariableOrValueDataType _name;
        private WebParamUsageType _usage_Input_description;
        private VariableOrValueDataType _description;
        private WebParamUsageType _usage_Input_enabled;
        private VariableOrValueDataType _enabled;
        private WebParamUsageType _usage_Input_customScheduleXml;
        private VariableOrValueDataType _customScheduleXml;
        private WebParamUsageType _usage_Input_ruleType;
        private VariableOrValueDataType _ruleType;
        private WebParamUsageType _usage_Input_securityGuids;
        private VariableOrValueDataType _securityGuids;
        private WebParamUsageType _usage_Input_parentFolderGuid;
        private VariableOrValueDataType _parentFolderGuid;
        // Holds the endpoint value. Run reads it in both modes, either as the final address or as
        // input to the helper.
        private VariableOrValueDataType _Url;
        // Holds a variable name, not a result value. Run writes the returned Guid into the process
        // data under this name.
        private string _Result;

        // Creates a typed, empty holder for every input, so RunValidation and Run never meet a
        // null holder on a new component. Timeout gets 10000 and Result gets its default variable
        // name.
        public CreateCustomSecurityHierarchyRuleComponent1()
        {
            this._Timeout = new VariableOrValueDataType(typeof(int), 10000);
            this._usage_Input_name = WebParamUsageType.Use;
            this._name = new VariableOrValueDataType(typeof(string));
            this._usage_Input_description = WebParamUsageType.Use;
            this._description = new VariableOrValueDataType(typeof(string));
            this._usage_Input_enabled = WebParamUsageType.Use;
            this._enabled = new VariableOrValueDataType(typeof(bool));
            this._usage_Input_customScheduleXml = WebParamUsageType.Use;
            this._customScheduleXml = new VariableOrValueDataType(typeof(string));
            this._usage_Input_ruleType = WebParamUsageType.Use;
            this._ruleType = new VariableOrValueDataType(typeof(string));
            this._usage_Input_securityGuids = WebParamUsageType.Use;
            this._securityGuids = new VariableOrValueDataType(typeof(string));
            this._usage_Input_parentFolderGuid = WebParamUsageType.Use;
            this._parentFolderGuid = new VariableOrValueDataType(typeof(string));
            this._Url = new VariableOrValueDataType(typeof(string));
            this._Result = "CreateCustomSecurityHierarchyRuleComponent1Result";
            // The default Url is only filled in while the designer is running. At run time the
            // constructor leaves Url as an empty string holder.
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] strArray = ((string) this.Url.DefaultValue).Split(new char[] { '/' });
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (i == 2)
                    {
                        strArray[i] = "localhost";
                    }
                }
                this.Url.DefaultValue = string.Join("/", strArray);
            }
        }

        // Adds at most one reason per input, and only when that input is not filled in. Required
        // adds a "must be filled in" reason with no explicit break level. Use adds an "is empty"
        // reason at BreakLevel.NoRun. Ignore adds nothing. The trailing string array names the
        // property, linking each reason to its field in the property sheet.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            if (!this._name.IsFilledIn())
            {
                if (this._usage_Input_name == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'name' must be filled in", new string[] {"name"}));
                }
                else if (this._usage_Input_name == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'name' is empty", BreakLevel.NoRun, new string[] {"name"}));
                }
            }
            if (!this._description.IsFilledIn())
            {
                if (this._usage_Input_description == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'description' must be filled in", new string[] {"description"}));
                }
                else if (this._usage_Input_description == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'description' is empty", BreakLevel.NoRun, new string[] {"description"}));
                }
            }
            if (!this._enabled.IsFilledIn())
            {
                if (this._usage_Input_enabled == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'enabled' must be filled in", new string[] {"enabled"}));
                }
                else if (this._usage_Input_enabled == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.NoRun, new string[] {"enabled"}));
                }
            }
            if (!this._customScheduleXml.IsFilledIn())
            {
                if (this._usage_Input_customScheduleXml == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'customScheduleXml' must be filled in", new string[] {"customScheduleXml"}));
                }
                else if (this._usage_Input_customScheduleXml == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'customScheduleXml' is empty", BreakLevel.NoRun, new string[] {"customScheduleXml"}));
                }
            }
            if (!this._ruleType.IsFilledIn())
            {
                if (this._usage_Input_ruleType == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'ruleType' must be filled in", new string[] {"ruleType"}));
                }
                else if (this._usage_Input_ruleType == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'ruleType' is empty", BreakLevel.NoRun, new string[] {"ruleType"}));
                }
            }
            if (!this._securityGuids.IsFilledIn())
            {
                if (this._usage_Input_securityGuids == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'securityGuids' must be filled in", new string[] {"securityGuids"}));
                }
                else if (this._usage_Input_securityGuids == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'securityGuids' is empty", BreakLevel.NoRun, new string[] {"securityGuids"}));
                }
            }
            if (!this._parentFolderGuid.IsFilledIn())
            {
                if (this._usage_Input_parentFolderGuid == WebParamUsageType.Required)
                {
                    list.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", new string[] {"parentFolderGuid"}));
                }
                else if (this._usage_Input_parentFolderGuid == WebParamUsageType.Use)
                {
                    list.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.NoRun, new string[] {"parentFolderGuid"}));
                }
            }
            // Url is checked only when OverrideDefaultUrl is set. When it is not set, an empty Url
            // raises no reason here and still reaches the helper in Run.
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoRun, new string[] {"Url"}));
            }
            return list.GetInvalidReasons();
        }

        // Shares PropertyIndex 0 with CanReturnNull but sits in the "relative url" category, where
        // Url follows at index 1. Unlike the other setters, this one stores the flag without
        // calling IsValid.
        [JalteZa.Core.PropertySheets.PropertyIndex(0), DefaultValue(false), Category("relative url")]
        public bool OverrideDefaultUrl
        {
            get
            {
                return this.overrideDefaultUrl;
            }
            set
            {
                this.overrideDefaultUrl = value;
            }
        }

        // The setter calls IsValid(true) after storing the flag, like every input setter. The flag
        // only matters once GetAddedData builds the variable definition.
        [JalteZa.Core.PropertySheets.PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
                base.IsValid(true);
            }
        }

        // VariableOrValueNotEmptyRule is the only emptiness check on Timeout. RunValidation has no
        // branch for it.
        [VariableOrValueNotEmptyRule, Category("Others"), VariableType(typeof(int), false, false)]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
                this.IsValid(true);
            }
        }

        // All input properties follow one pattern: store the new holder, then call IsValid(true).
        // The VariableType attribute fixes the type the designer accepts. enabled is the only bool
        // input; the others are string.
        [VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(bool), false, false), Category("inputs")]
        public VariableOrValueDataType enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType customScheduleXml
        {
            get
            {
                return this._customScheduleXml;
            }
            set
            {
                this._customScheduleXml = value;
                this.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType ruleType
        {
            get
            {
                return this._ruleType;
            }
            set
            {
                this._ruleType = value;
                this.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType securityGuids
        {
            get
            {
                return this._securityGuids;
            }
            set
            {
                this._securityGuids = value;
                this.IsValid(true);
            }
        }

        [Category("inputs"), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType parentFolderGuid
        {
            get
            {
                return this._parentFolderGuid;
            }
            set
            {
                this._parentFolderGuid = value;
                this.IsValid(true);
            }
        }

        // HideIfValueIs keeps Url out of the property sheet while OverrideDefaultUrl is false,
        // even though Run still reads it in that mode.
        [Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), JalteZa.Core.PropertySheets.PropertyIndex(1), VariableType(typeof(string), false, false)]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                this.IsValid(true);
            }
        }

        // Result is a plain string carrying StringNotEmptyRule. Its VariableType declares Guid,
        // matching both the Guid that Run writes and the type in GetAddedData. The
        // VariableTypeEditor lets the designer pick or name that variable.
        [Category("outputs"), StringNotEmptyRule, VariableType(typeof(Guid), false, true), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
                this.IsValid(true);
            }
        }

        // Restores this class's fields after the base class has read its own. Keys wrapped in
        // ContainsValue are optional, so the constructor defaults stay in place when a key is
        // absent. _Timeout and _Result are read without that guard, so the stream is expected to
        // contain them.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = (string) stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name"))
            {
                this._usage_Input_name = WebParamUsageType.Use;
            }
            // Each input holder replaces the constructor's empty holder only when its key is
            // present in the stream.
            if (stream.ContainsValue("_name"))
            {
                this._name = (VariableOrValueDataType) stream.GetValue("_name", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_description"))
            {
                this._usage_Input_description = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_description"))
            {
                this._description = (VariableOrValueDataType) stream.GetValue("_description", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_enabled"))
            {
                this._usage_Input_enabled = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_enabled"))
            {
                this._enabled = (VariableOrValueDataType) stream.GetValue("_enabled", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_customScheduleXml"))
            {
                this._usage_Input_customScheduleXml = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_customScheduleXml"))
            {
                this._customScheduleXml = (VariableOrValueDataType) stream.GetValue("_customScheduleXml", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_ruleType"))
            {
                this._usage_Input_ruleType = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_ruleType"))
            {
                this._ruleType = (VariableOrValueDataType) stream.GetValue("_ruleType", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_securityGuids"))
            {
                this._usage_Input_securityGuids = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_securityGuids"))
            {
                this._securityGuids = (VariableOrValueDataType) stream.GetValue("_securityGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
            {
                this._usage_Input_parentFolderGuid = WebParamUsageType.Use;
            }
            if (stream.ContainsValue("_parentFolderGuid"))
            {
                this._parentFolderGuid = (VariableOrValueDataType) stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
            }
        }

        // Returns an empty array when Result is null or "", so no variable is declared. Otherwise
        // it returns one Guid definition under the name in Result, nullable according to
        // CanReturnNull.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            if ((this.Result != null) && (this.Result != ""))
            {
                list.Add(new DataDefinition(this.Result, typeof(Guid), false, this.CanReturnNull));
            }
            return list.ToArray();
        }
        // Writes the base class state first, then each field under exactly the key that
        // ReadFromStream checks. The two methods must keep their key strings identical for saved
        // components to load back.
        public override void WriteToStream(ObjectWriteStream stream)
        {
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
            stream.AddValue("_usage_Input_customScheduleXml", this._usage_Input_customScheduleXml);
            stream.AddValue("_customScheduleXml", this._customScheduleXml);
            stream.AddValue("_usage_Input_ruleType", this._usage_Input_ruleType);
            stream.AddValue("_ruleType", this._ruleType);
            stream.AddValue("_usage_Input_securityGuids", this._usage_Input_securityGuids);
            stream.AddValue("_securityGuids", this._securityGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", this._usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", this._parentFolderGuid);
        }
        // Resolves every input against the process data first. It then reads the server name, Url,
        // HTTPS flag and Timeout, and requires a security token before building and calling the
        // proxy. Any exception is logged, if error logging is on, and rethrown with a bare throw,
        // which keeps the original stack trace for the caller.
        public override void Run(IData data)
        {
            try
            {
                // obj2 is never reassigned, so it stays null. It is the value given to a string
                // input whose usage is Ignore, which means ignored string inputs are sent to the
                // service as null.
                object obj2 = null;
                string nameParam = (string) this.name.GetValue(data);
                // When usage is not Ignore, the resolved value is kept as is. If debug logging is
                // on, it is logged with its type, or logged as NULL when the string is null.
                if (this._usage_Input_name != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (nameParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), nameParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                    }
                }
                else
                {
                    // A value type cannot carry null, so this check is what makes an ignored
                    // value-type input throw. For string it is always false, and the input is set
                    // to null from obj2.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    nameParam = (string) obj2;
                }
                string descriptionParam = (string) this.description.GetValue(data);
                if (this._usage_Input_description != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (descriptionParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), descriptionParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    descriptionParam = (string) obj2;
                }
                // With usage Ignore, this bool input cannot be sent as null: the check below
                // throws because typeof(bool).IsValueType is true.
                bool enabledParam = (bool) this.enabled.GetValue(data);
                if (this._usage_Input_enabled != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        // There is no null branch here because the value has already been unboxed
                        // to bool.
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), enabledParam));
                    }
                }
                else
                {
                    if (typeof(bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    enabledParam = (bool) obj2;
                }
                string customScheduleXmlParam = (string) this.customScheduleXml.GetValue(data);
                if (this._usage_Input_customScheduleXml != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (customScheduleXmlParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "customScheduleXml", typeof(string), customScheduleXmlParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "customScheduleXml", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    customScheduleXmlParam = (string) obj2;
                }
                string ruleTypeParam = (string) this.ruleType.GetValue(data);
                if (this._usage_Input_ruleType != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (ruleTypeParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), ruleTypeParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    ruleTypeParam = (string) obj2;
                }
                string securityGuidsParam = (string) this.securityGuids.GetValue(data);
                if (this._usage_Input_securityGuids != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (securityGuidsParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "securityGuids", typeof(string), securityGuidsParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "securityGuids", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    securityGuidsParam = (string) obj2;
                }
                string parentFolderGuidParam = (string) this.parentFolderGuid.GetValue(data);
                if (this._usage_Input_parentFolderGuid != WebParamUsageType.Ignore)
                {
                    if (base.IsDebugEnabled)
                    {
                        if (parentFolderGuidParam != null)
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(string), parentFolderGuidParam));
                        }
                        else
                        {
                            base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentFolderGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    parentFolderGuidParam = (string) obj2;
                }
                // The as-cast yields null instead of throwing when the server name does not
                // resolve to a string. nsName and useHTTPS only affect the endpoint when
                // OverrideDefaultUrl is false.
                string nsName = base.NotificationServerName.GetValue(data) as string;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string genUrl = (string) this.Url.GetValue(data);
                // UseHTTPS comes from the base class and is unboxed straight to bool.
                bool useHTTPS = (bool) base.UseHTTPS.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Url = " + genUrl);
                }
                // The resolved Timeout goes to the proxy unchanged; with the constructor default
                // it is 10000.
                int timeoutVal = (int) this.Timeout.GetValue(data);
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "Timeout = " + timeoutVal.ToString());
                }
                // A null token stops the run before any proxy is created. As the message states,
                // the token must already be in the process data, placed there by a token-creating
                // component earlier in the process.
                ProxySecurityToken token = base.GetSecurityToken(data);
                if (token == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                HierarchyManagementService inst = new HierarchyManagementService();
                // Authentication is applied to the new proxy before its Url and Timeout are set
                // and before the call is made.
                token.SetAuthentication(inst);
                // With override, genUrl becomes the endpoint verbatim. Otherwise the helper
                // receives the same Url value together with nsName and useHTTPS, and its return
                // value becomes the endpoint.
                if (this.overrideDefaultUrl)
                {
                    inst.Url = genUrl;
                }
                else
                {
                    inst.Url = ASDKServiceHelper.GetServiceUrl(genUrl, nsName, useHTTPS);
                }
                inst.Timeout = timeoutVal;
                if (base.IsDebugEnabled)
                {
                    // Logs the endpoint actually assigned to the proxy. On the helper path it can
                    // differ from the "Url =" value logged earlier.
                    base.LogDebug(data, "Actual Url = " + inst.Url);
                }
                // Inputs are passed positionally in the order the service method takes them.
                // Ignored string inputs arrive here as null.
                Guid returnValue = inst.CreateCustomSecurityHierarchyRule(nameParam, descriptionParam, enabledParam, customScheduleXmlParam, ruleTypeParam, securityGuidsParam, parentFolderGuidParam);
                // The Guid is stored in the process data under the name held by Result, which is
                // the same name GetAddedData declared to the workflow.
                data[this.Result] = returnValue;
                if (base.IsDebugEnabled)
                {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                if (base.IsErrorEnabled)
                {
                    // Only the exception message is logged here. The full exception, with its
                    // stack trace, goes to the caller through the rethrow below.
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }
    }
}
