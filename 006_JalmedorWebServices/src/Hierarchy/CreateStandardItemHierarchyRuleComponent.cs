/*
 * Wraps one call to a hierarchy management web service, CreateStandardItemHierarchyRule, as a
 * workflow component whose seven inputs are each a variable-or-value setting paired with a usage
 * mode. At design time the constructor points the default service URL at localhost, and
 * RunValidation reports empty inputs according to each input's usage mode. WriteToStream and
 * ReadFromStream persist the same keyed fields. At run time Run resolves every input against the
 * IData and picks the service URL. It then authenticates with a security token supplied by the
 * process, calls the service, and stores the returned Guid under the variable named by Result,
 * which GetAddedData declares to downstream components.
 */
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.Services;
using Jalmedor.WebServices.Hierarchy;
using JalteZa.Core.Data.TypeEditors;
using Alvovio.Workflow.Core;


namespace Jalmedor.WebServices.Hierarchy
{
    /// <summary>
    /// The category strings joined into pages here ("Others", "input params", "relative url",
    /// "inputs", "outputs" and the rest) are the same strings the properties below give in their
    /// Category attributes, so the two must be kept in step when a category is renamed.
    /// </summary>
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("CreateStandardItemHierarchyRuleComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    [PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
    [PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
    public class CreateStandardItemHierarchyRuleComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        // Does nothing outside design mode, so at run time Url keeps whatever ReadFromStream
        // restored or the empty default of its field.
        public CreateStandardItemHierarchyRuleComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                //Set default URL:
                Url.DefaultValue = @"http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
                //Replace the host with localhost:
                string[] urlParts = @"http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx".Split(new char[] { '/' });
                for (int i = 0; i < urlParts.Length; i++)
                {
                    // The whole segment at index 2 is replaced, so a "host:port" segment would
                    // lose its port as well as its host.
                    if (i == 2)
                    {
                        urlParts[i] = "localhost";
                    }
                }
                // Joining with "/" restores the empty segment at index 1, which gives back the
                // "//" after the scheme.
                Url.DefaultValue = string.Join("/", urlParts);
            }
        }

        #region fields
        // The timeout is typed as int with a default of 10000, and Run passes it unchanged to
        // service.Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // Each input has a usage field like this one, and all of them start as Dynamic.
        // RunValidation uses the usage to choose how an empty input is reported, and Run uses it
        // to decide whether the resolved value is passed on or dropped.
        private WebParamUsageType _usage_Input_name = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_description = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_enabled = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _enabled = new VariableOrValueDataType(typeof(bool));
        private WebParamUsageType _usage_Input_sharedScheduleGuid = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _sharedScheduleGuid = new VariableOrValueDataType(typeof(Guid));
        private WebParamUsageType _usage_Input_ruleType = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _ruleType = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_parentFolderGuid = WebParamUsageType.Dynamic;
        private VariableOrValueDataType _parentFolderGuid = new VariableOrValueDataType(typeof(Guid));
        // When OverrideDefaultUrl is false this value is not ignored: Run still resolves it and
        // hands it to ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS
        // flag.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        private bool overrideDefaultUrl;
        // Sent to GetAddedData as the nullability flag of the declared Result variable.
        private bool _canReturnNull;
        // Holds the name of the data variable that receives the service's Guid, not the Guid
        // itself.
        private string _Result = "CreateStandardItemHierarchyRuleComponentResult";
        #endregion

        #region properties

        // The not-empty rule and the int variable type together ensure that a usable timeout can
        // be resolved in Run, where the value is cast straight to int.
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(int), false, false)]
        [System.ComponentModel.Category("Others")]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                // Each setter in this class, except the one for OverrideDefaultUrl, follows the
                // assignment with IsValid(true).
                IsValid(true);
            }
        }
        // The resolved value is cast to string in Run, so a value of another type fails there with
        // an InvalidCastException rather than here.
        [VariableType(typeof(String), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType name { get { return _name; } set { _name = value; IsValid(true); } }

        [VariableType(typeof(String), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType description { get { return _description; } set { _description = value; IsValid(true); } }

        // Run unboxes this value with a (bool) cast, so it must resolve to a non-null bool.
        [VariableType(typeof(Boolean), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType enabled { get { return _enabled; } set { _enabled = value; IsValid(true); } }

        // Run unboxes this value with a (Guid) cast, so a null or differently typed value throws
        // at run time.
        [VariableType(typeof(Guid), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType sharedScheduleGuid { get { return _sharedScheduleGuid; } set { _sharedScheduleGuid = value; IsValid(true); } }

        [VariableType(typeof(String), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType ruleType { get { return _ruleType; } set { _ruleType = value; IsValid(true); } }

        // Although shown as "Filter Item Guid", the value is a plain string and is passed to the
        // service as is, with no parsing as a Guid.
        [VariableType(typeof(String), false, false)]
        [System.ComponentModel.Category("inputs")]
        [DisplayName("Filter Item Guid")]
        public VariableOrValueDataType collectionItemGuids { get { return _collectionItemGuids; } set { _collectionItemGuids = value; IsValid(true); } }

        // As with sharedScheduleGuid, Run unboxes this value with a (Guid) cast.
        [VariableType(typeof(Guid), false, false)]
        [System.ComponentModel.Category("inputs")]
        public VariableOrValueDataType parentFolderGuid { get { return _parentFolderGuid; } set { _parentFolderGuid = value; IsValid(true); } }

        // Switches Run between using Url literally and building the URL through ASDKServiceHelper.
        // It also decides whether Url appears in the property sheet at all.
        [DefaultValue(false)]
        [PropertyIndex(0)]
        [System.ComponentModel.Category("relative url")]
        public bool OverrideDefaultUrl { get { return overrideDefaultUrl; } set { overrideDefaultUrl = value; } }

        // Hidden while OverrideDefaultUrl is false, even though Run still reads it in that case.
        [VariableType(typeof(string), false, false)]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [System.ComponentModel.Category("relative url")]
        public VariableOrValueDataType Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
                IsValid(true);
            }
        }
        // Only affects the DataDefinition built by GetAddedData and is not consulted in Run.
        [PropertyIndex(0)]
        [System.ComponentModel.Category("outputs")]
        public bool CanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
                IsValid(true);
            }
        }
        // The editor lets the user pick or name a Guid-typed variable, and StringNotEmptyRule
        // flags an empty name. GetAddedData declares nothing when the name is empty.
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [System.ComponentModel.Category("outputs")]
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                IsValid(true);
            }
        }
        #endregion

        #region Validation
        // Builds one reason per problem and returns them all together. Nothing here stops at the
        // first problem, so several reasons can be reported at once.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // Each input follows the same three-way rule when empty. Static adds a reason at the
            // default break level, Dynamic adds a reason with BreakLevel.None, and any other
            // usage, such as Ignore, adds nothing.
            if (!_name.IsFilledIn())
            {
                if (_usage_Input_name == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'name' must be filled in", "name"));
                }
                else if (_usage_Input_name == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'name' is empty", BreakLevel.None, "name"));
                }
            }
            if (!_description.IsFilledIn())
            {
                if (_usage_Input_description == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'description' must be filled in", "description"));
                }
                else if (_usage_Input_description == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'description' is empty", BreakLevel.None, "description"));
                }
            }
            if (!_enabled.IsFilledIn())
            {
                if (_usage_Input_enabled == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'enabled' must be filled in", "enabled"));
                }
                else if (_usage_Input_enabled == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'enabled' is empty", BreakLevel.None, "enabled"));
                }
            }
            if (!_sharedScheduleGuid.IsFilledIn())
            {
                if (_usage_Input_sharedScheduleGuid == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' must be filled in", "sharedScheduleGuid"));
                }
                else if (_usage_Input_sharedScheduleGuid == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'sharedScheduleGuid' is empty", BreakLevel.None, "sharedScheduleGuid"));
                }
            }
            if (!_ruleType.IsFilledIn())
            {
                if (_usage_Input_ruleType == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'ruleType' must be filled in", "ruleType"));
                }
                else if (_usage_Input_ruleType == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'ruleType' is empty", BreakLevel.None, "ruleType"));
                }
            }
            if (!_collectionItemGuids.IsFilledIn())
            {
                if (_usage_Input_collectionItemGuids == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' must be filled in", "collectionItemGuids"));
                }
                else if (_usage_Input_collectionItemGuids == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'collectionItemGuids' is empty", BreakLevel.None, "collectionItemGuids"));
                }
            }
            if (!_parentFolderGuid.IsFilledIn())
            {
                if (_usage_Input_parentFolderGuid == WebParamUsageType.Static)
                {
                    invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' must be filled in", "parentFolderGuid"));
                }
                else if (_usage_Input_parentFolderGuid == WebParamUsageType.Dynamic)
                {
                    invalidReasons.Add(new InvalidReason(this, "'parentFolderGuid' is empty", BreakLevel.None, "parentFolderGuid"));
                }
            }
             // Only checked when overriding, because otherwise an empty Url is still acceptable
             // input to GetServiceUrl in Run.
             if (overrideDefaultUrl && !_Url.IsFilledIn())
                {
                    invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
                }
            // Returns the accumulated reasons, which is empty when every check passed.
            return invalidReasons.GetInvalidReasons();
        }
        #endregion

        #region Streaming

        // The base state is written first, and each key here must match the string ReadFromStream
        // looks up. A renamed key would silently leave that field at its default on load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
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
            stream.AddValue("_usage_Input_sharedScheduleGuid", _usage_Input_sharedScheduleGuid);
            stream.AddValue("_sharedScheduleGuid", _sharedScheduleGuid);
            stream.AddValue("_usage_Input_ruleType", _usage_Input_ruleType);
            stream.AddValue("_ruleType", _ruleType);
            stream.AddValue("_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids);
            stream.AddValue("_collectionItemGuids", _collectionItemGuids);
            stream.AddValue("_usage_Input_parentFolderGuid", _usage_Input_parentFolderGuid);
            stream.AddValue("_parentFolderGuid", _parentFolderGuid);
        }

        // Reads the base state first, mirroring WriteToStream. Most keys are guarded by
        // ContainsValue, so stored data lacking a key leaves the field at its initializer value.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url"))
            {
                this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                // Assigned through the property, whose setter does not call IsValid, so loading
                // does not trigger validation.
                OverrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Unlike most fields, _Timeout and _Result are read without a ContainsValue guard.
            _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name"))
            {
                _usage_Input_name = WebParamUsageType.Dynamic;
            }
            // Each input value is restored only if present; otherwise the new
            // VariableOrValueDataType from the field initializer stays in place.
            if (stream.ContainsValue("_name"))
            {
                _name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_description"))
            {
                _usage_Input_description = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_description"))
            {
                _description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_enabled"))
            {
                _usage_Input_enabled = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_enabled"))
            {
                _enabled = (VariableOrValueDataType)stream.GetValue("_enabled", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_sharedScheduleGuid"))
            {
                _usage_Input_sharedScheduleGuid = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_sharedScheduleGuid"))
            {
                _sharedScheduleGuid = (VariableOrValueDataType)stream.GetValue("_sharedScheduleGuid", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_ruleType"))
            {
                _usage_Input_ruleType = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_ruleType"))
            {
                _ruleType = (VariableOrValueDataType)stream.GetValue("_ruleType", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_collectionItemGuids"))
            {
                _usage_Input_collectionItemGuids = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_collectionItemGuids"))
            {
                _collectionItemGuids = (VariableOrValueDataType)stream.GetValue("_collectionItemGuids", typeof(VariableOrValueDataType));
            }
            if (stream.ContainsValue("_usage_Input_parentFolderGuid"))
            {
                _usage_Input_parentFolderGuid = WebParamUsageType.Dynamic;
            }
            if (stream.ContainsValue("_parentFolderGuid"))
            {
                _parentFolderGuid = (VariableOrValueDataType)stream.GetValue("_parentFolderGuid", typeof(VariableOrValueDataType));
            }
        }

        #endregion

        #region Run

        // Tells the surrounding process which variable this component adds: one Guid variable
        // named by Result, nullable according to CanReturnNull.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> ret = new List<DataDefinition>();
            // A null or empty Result yields an empty array, so no variable is declared and nothing
            // downstream can bind to it.
            if (Result != null && Result != "")
            {
                ret.Add(new DataDefinition(Result, typeof(Guid), false, CanReturnNull));
            }
            return ret.ToArray();
        }

        // Resolves every input, then the URL and timeout settings, then the security token, and
        // only after that calls the service. Any exception along the way reaches the single catch
        // at the end.
        public override void Run(IData data)
        {
            try
            {
                // A typed null cast to each parameter's type when that input is set to Ignore.
                object nullval = null;
                // GetValue returns object, so the cast fixes the parameter type here. For the
                // string inputs a null value passes through the cast.
                string d_name = (string)name.GetValue(data);
                // For string inputs IsValueType is false, so Ignore replaces the resolved value
                // with null and skips the debug log. The service then receives null for that
                // argument.
                if (_usage_Input_name == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) 
                    {
                        // Only reachable for value-type parameters, and it aborts the whole Run
                        // through the catch below.
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_name = (string)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (d_name == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                        }
                        else
                        {
                            // Logs the full value, so when debug logging is on, the contents of
                            // each input end up in the log.
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), d_name));
                        }
                    }
                }
                string d_description = (string)description.GetValue(data);
                if (_usage_Input_description == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_description = (string)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (d_description == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), d_description));
                        }
                    }
                }
                // The unboxing cast happens before the usage check, so a null or non-bool value
                // throws even when the input is set to Ignore.
                bool d_enabled = (bool)enabled.GetValue(data);
                if (_usage_Input_enabled == WebParamUsageType.Ignore)
                {
                    // bool is a value type, so Ignore on enabled always throws here, and the
                    // assignment from nullval below is never reached.
                    if (typeof(bool).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_enabled = (bool)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "enabled", typeof(bool), d_enabled));
                    }
                }
                // As with enabled, the cast comes first and Ignore always throws, because Guid is
                // a value type.
                Guid d_sharedScheduleGuid = (Guid)sharedScheduleGuid.GetValue(data);
                if (_usage_Input_sharedScheduleGuid == WebParamUsageType.Ignore)
                {
                    if (typeof(Guid).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_sharedScheduleGuid = (Guid)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sharedScheduleGuid", typeof(Guid), d_sharedScheduleGuid));
                    }
                }
                // Handled exactly like name: when Ignore is set the service receives null.
                string d_ruleType = (string)ruleType.GetValue(data);
                if (_usage_Input_ruleType == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_ruleType = (string)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (d_ruleType == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "ruleType", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "ruleType", typeof(string), d_ruleType));
                        }
                    }
                }
                // Handled like the other string inputs, with the same null substitution under
                // Ignore.
                string d_collectionItemGuids = (string)collectionItemGuids.GetValue(data);
                if (_usage_Input_collectionItemGuids == WebParamUsageType.Ignore)
                {
                    if (typeof(string).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_collectionItemGuids = (string)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        if (d_collectionItemGuids == null)
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof(string)));
                        }
                        else
                        {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof(string), d_collectionItemGuids));
                        }
                    }
                }
                // Handled like sharedScheduleGuid: the cast comes first, and Ignore always throws.
                Guid d_parentFolderGuid = (Guid)parentFolderGuid.GetValue(data);
                if (_usage_Input_parentFolderGuid == WebParamUsageType.Ignore)
                {
                    if (typeof(Guid).IsValueType) 
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    d_parentFolderGuid = (Guid)nullval;

                }
                else
                {
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentFolderGuid", typeof(Guid), d_parentFolderGuid));
                    }
                }
                //Building url
                string nsName = NotificationServerName.GetValue(data) as string;
                // nsName is obtained with an 'as' cast, so a non-string value becomes null instead
                // of throwing. That null is then passed on to GetServiceUrl.
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName);
                }

                // Resolved in both modes. When overriding, it is the whole URL; otherwise it is
                // the first argument to GetServiceUrl.
                string overrideUrl = (string)Url.GetValue(data);
                // UseHTTPS only matters for the non-override path, where it is passed to
                // GetServiceUrl.
                bool useHttps = (bool)UseHTTPS.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }

                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + overrideUrl);
                }
                // A timeout of 10000 from the field default becomes service.Timeout = 10000
                // further down.
                int _lTimeout = (int)Timeout.GetValue(data);
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Timeout = " + _lTimeout.ToString());
                }

                //Service instance
                ProxySecurityToken secToken = GetSecurityToken(data);
                // Checked after all inputs are resolved but before any service object is created.
                // Because the check is inside the try, the message is logged before it propagates.
                if (secToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                HierarchyManagementService service = new HierarchyManagementService();
                // Authentication is applied to the proxy before its Url and Timeout are set, and
                // setting those afterwards does not undo it.
                secToken.SetAuthentication(service);

                // The literal Url is used only when overriding. For example, with
                // OverrideDefaultUrl false, Url "/x/y.asmx", server "ns1" and HTTPS on, the final
                // address is whatever GetServiceUrl builds from those three values.
                if (overrideDefaultUrl)
                {
                    service.Url = overrideUrl;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName, useHttps);
                }
                service.Timeout = _lTimeout;
                if (IsDebugEnabled)
                {
                    // Logs the address actually used, which is the one to compare against the
                    // configured Url when the two modes are in doubt.
                    LogDebug(data, "Actual Url = " + service.Url);
                }
                // The argument order must match the service method's parameter order exactly,
                // since neighbouring parameters share a type and a swap would still compile.
                Guid ret = service.CreateStandardItemHierarchyRule(d_name, d_description, d_enabled, d_sharedScheduleGuid, d_ruleType, d_collectionItemGuids, d_parentFolderGuid);
                // Writes the Guid into the process data under the name held in Result, which
                // matches the variable declared by GetAddedData.
                data[Result] = ret;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and 'throw;' rethrows the original exception with
                // its stack trace, so callers still see the real failure.
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }
        #endregion

    }
}
