/*
 * Two workflow components that each call one operation of a security management web service and
 * store its Boolean reply in a process variable. Each resolves its inputs as variables or literal
 * values against the run's data. It then builds a service proxy and authenticates it with a
 * security token that must already be in the data. The proxy is pointed either at a user-supplied
 * URL or at one built from the notification server name and HTTPS flag, and then the operation is
 * invoked. WriteToStream and ReadFromStream persist the settings under matching string keys, and
 * GetAddedData declares the output variable so later steps can bind to it. The first component
 * sends an item identifier and a fully qualified name; the second sends only the item identifier.
 */
namespace Jalmedor.WebServices.Security {
    using System;
    using System.ComponentModel;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using System.Drawing.Design;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Brareza.ASDKGenerator7;


    /// <summary>
    /// The attributes hide the component unless the NS7 version is registered. They also merge the
    /// property categories into the Configuration, Advanced and Params Usage pages and order the
    /// pages as listed in PropertyPageOrder.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7),
    ComponentName("AssignItemOwnershipComponent (SMP 7)"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    PropertyPageJoin("Configuration", new String[] { "relative url", "headers", "inputs", "outputs" }),
    PropertyPageJoin("Advanced", new String[] { "Others" }),
    PropertyPageJoin("Params Usage", new String[] { "input params", "output params" }),
    PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    public class AssignItemOwnershipComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        // Resolved again on every run and cast to int, so a variable bound here must hold an
        // integer; 10000 is the literal used when nothing else is set.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Only in design mode, the Url default is rewritten to point at localhost. Splitting the
        // URL on '/' gives "http:", "", the host, then the path segments, so index 2 is always the
        // host. Replacing it and joining with '/' keeps the scheme and path intact. The assignment
        // just below is overwritten by the joined result.
        public AssignItemOwnershipComponent() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                string[] urlParts = defaultUrl.Split(new char[] { '/' });
                for (int index = 0; index < urlParts.Length; index++) {
                    if (index == 2) {
                        urlParts[index] = "localhost";
                    }
                }
                Url.DefaultValue = string.Join("/", urlParts);
            }
        }

        [VariableType(typeof(int))]
        [Category("Others"), VariableOrValueNotEmptyRuleAttribute()]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                // The value is stored before IsValid(true) is called, so any validation that call
                // triggers sees the new value.
                this._Timeout = value; this.IsValid(true);
            }
        }

        // Decides how RunValidation reports an empty itemGuid and whether Run forwards the
        // resolved value; Ignore makes Run send null instead.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.UseVariable;
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));

        [Category("inputs")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType itemGuid {
            get {
                return _itemGuid;
            }
            set {
                this._itemGuid = value; this.IsValid(true);
            }
        }
        // Same role as the itemGuid usage field, but for fullyQualifiedName.
        private WebParamUsageType _usage_Input_fullyQualifiedName = WebParamUsageType.UseVariable;
        private VariableOrValueDataType _fullyQualifiedName = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [Category("inputs")]
        public VariableOrValueDataType fullyQualifiedName {
            get {
                return _fullyQualifiedName;
            }
            set {
                this._fullyQualifiedName = value; this.IsValid(true);
            }
        }

        // When true, Run sends Url to the proxy unchanged. When false, Url is still resolved and
        // passed to ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS flag.
        private bool overrideDefaultUrl = false;

        [Category("relative url")]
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

        // Hidden in the property sheet while OverrideDefaultUrl is false, yet Run reads it in both
        // modes.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [Category("relative url")]
        [PropertyIndex(1)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get {
                return _Url;
            }
            set {
                this._Url = value; this.IsValid(true);
            }
        }

        // Read only by GetAddedData, where it marks the declared output variable as nullable.
        private bool _canReturnNull = false;

        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value; this.IsValid(true);
            }
        }

        // Holds the name of the process variable that receives the Boolean reply, not the reply
        // itself; the default name is derived from the component class so two different components
        // do not collide.
        private string _Result = "AssignItemOwnershipComponentResult";

        [VariableType(typeof(bool), false, true)]
        [StringNotEmptyRule()]
        [Category("outputs")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string Result {
            get {
                return _Result;
            }
            set {
                this._Result = value; this.IsValid(true);
            }
        }

        // Builds the list of problems shown for this component. An empty input whose usage is
        // UseValue gets a reason with no break level. An empty input whose usage is UseVariable
        // gets a reason marked BreakSequence. Ignore adds nothing. Url is checked only when
        // OverrideDefaultUrl is on.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            if (!(_itemGuid.IsFilledIn())) {
                if (_usage_Input_itemGuid == WebParamUsageType.UseValue) {
                    invalidReasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
                } else if (_usage_Input_itemGuid == WebParamUsageType.UseVariable) {
                    invalidReasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.BreakSequence, "itemGuid"));
                }
            }
            if (!(_fullyQualifiedName.IsFilledIn())) {
                if (_usage_Input_fullyQualifiedName == WebParamUsageType.UseValue) {
                    invalidReasons.Add(new InvalidReason(this, "'fullyQualifiedName' must be filled in", "fullyQualifiedName"));
                } else if (_usage_Input_fullyQualifiedName == WebParamUsageType.UseVariable) {
                    invalidReasons.Add(new InvalidReason(this, "'fullyQualifiedName' is empty", BreakLevel.BreakSequence, "fullyQualifiedName"));
                }
            }
            // Without the override Url may stay empty, because the service URL is then built from
            // the server name.
            if ((overrideDefaultUrl)
                        && !(_Url.IsFilledIn())) {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.BreakSequence, "Url"));
            }

            return invalidReasons.GetInvalidReasons();

        }

        // The base state is written first, then one entry per field. Each key must match the
        // literal used in ReadFromStream exactly; renaming one here leaves previously saved
        // components without that value.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
            stream.AddValue("_usage_Input_fullyQualifiedName", _usage_Input_fullyQualifiedName);
            stream.AddValue("_fullyQualifiedName", _fullyQualifiedName);
        }


        // Keys guarded by ContainsValue fall back to the field initializers when absent, so data
        // saved without them still loads. _Timeout and _Result are read without that guard.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = (VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType)));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            _Timeout = (VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("_canReturnNull")) {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (System.String)(stream.GetValue("_Result", typeof(System.String)));
            if (stream.ContainsValue("_usage_Input_itemGuid")) {
                _usage_Input_itemGuid = WebParamUsageType.UseVariable;
            }
            if (stream.ContainsValue("_itemGuid")) {
                _itemGuid = (VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
            }
            if (stream.ContainsValue("_usage_Input_fullyQualifiedName")) {
                _usage_Input_fullyQualifiedName = WebParamUsageType.UseVariable;
            }
            if (stream.ContainsValue("_fullyQualifiedName")) {
                _fullyQualifiedName = (VariableOrValueDataType)(stream.GetValue("_fullyQualifiedName", typeof(VariableOrValueDataType)));
            }
        }

        // Declares at most one Boolean variable, named by Result, with nullability taken from
        // CanReturnNull. A null or empty Result yields an empty array, so nothing downstream sees
        // an output.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> DataDefinition = new System.Collections.Generic.List<DataDefinition>();
            if (this.Result != null && this.Result != "") {
                DataDefinition.Add(new DataDefinition(this.Result, typeof(System.Boolean), false, this.CanReturnNull));
            }
            return DataDefinition.ToArray();
        }

        // Runs in a fixed order: resolve each input, read the server name, URL, HTTPS flag and
        // timeout, obtain the token, configure the proxy, call AssignItemOwnership and write the
        // reply into data.
        public override void Run(IData data) {
            try {
                // Kept null so an ignored reference-type parameter can be blanked through the cast
                // below.
                object valueTypeCannotBeNull = null;
                // get var/value itemGuid
                System.String vitemGuid = (System.String)(itemGuid.GetValue(data));
                // For a non-ignored parameter the resolved value is sent as is, even when null;
                // debug logging only distinguishes the two cases.
                if (_usage_Input_itemGuid != WebParamUsageType.Ignore) {
                    if (IsDebugEnabled) {
                        if (vitemGuid != null) {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String), vitemGuid));
                        } else {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
                        }
                    }
                } else {
                    // String is not a value type, so this check is false and the parameter becomes
                    // null; GetValue has already run above regardless.
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    vitemGuid = (System.String)(valueTypeCannotBeNull);
                }
                // get var/value fullyQualifiedName
                System.String vfullyQualifiedName = (System.String)(fullyQualifiedName.GetValue(data));
                // Same handling as itemGuid: the value is logged when kept and replaced with null
                // under Ignore.
                if (_usage_Input_fullyQualifiedName != WebParamUsageType.Ignore) {
                    if (IsDebugEnabled) {
                        if (vfullyQualifiedName != null) {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "fullyQualifiedName", typeof(System.String), vfullyQualifiedName));
                        } else {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "fullyQualifiedName", typeof(System.String)));
                        }
                    }
                } else {
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    vfullyQualifiedName = (System.String)(valueTypeCannotBeNull);
                }
                // The cast with as yields null for a non-string value instead of throwing. The
                // direct casts that follow throw if the variable holds another type, and unboxing
                // a null into bool or int throws as well.
                System.String nsName = NotificationServerName.GetValue(data) as System.String;
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }
                System.String _url = (System.String)(Url.GetValue(data));
                System.Boolean _UseHTTPS = (System.Boolean)(UseHTTPS.GetValue(data));
                if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug(data, "Url = " + _url); }
                System.Int32 _timeout = (System.Int32)(Timeout.GetValue(data));
                if (IsDebugEnabled) { LogDebug(data, "Timeout = " + _timeout.ToString()); }

                // The token must be placed in the data by an earlier component; without it the run
                // stops here with an explanatory exception, before any service call.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                // A new proxy is built on every run, so URL, timeout and credentials never carry
                // over between runs.
                SecurityManagementService _SecurityManagementService = new SecurityManagementService();
                securityToken.SetAuthentication(_SecurityManagementService);
                if (overrideDefaultUrl) {
                    _SecurityManagementService.Url = _url;
                } else {
                    _SecurityManagementService.Url = ASDKServiceHelper.GetServiceUrl(_url, nsName, _UseHTTPS);
                }
                // The resolved integer is handed to the proxy unchanged; no range check is made
                // here.
                _SecurityManagementService.Timeout = _timeout;
                if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + _SecurityManagementService.Url); }
                System.Boolean result = _SecurityManagementService.AssignItemOwnership(vitemGuid, vfullyQualifiedName);
                // Any existing value under the Result name in data is replaced by the reply.
                data[Result] = result;
                if (IsDebugEnabled) { LogDebug(data, "done!"); }

            } catch (Exception ex) {
                // The message is logged only when error logging is on. The bare throw then
                // rethrows the same exception with its stack intact, so the workflow engine still
                // sees the failure, including the missing-token exception.
                if (IsErrorEnabled) { LogError(data, "Exception at Run method with message :" + ex.Message); }
                throw;
            }
        }
    }

    /// <summary>
    /// Same attributes as the ownership component, so both appear under the same NS7 condition and
    /// share one page layout.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7),
    ComponentName("EnablePermissionInheritanceComponent (SMP 7)"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    PropertyPageJoin("Configuration", new String[] { "relative url", "headers", "inputs", "outputs" }),
    PropertyPageJoin("Advanced", new String[] { "Others" }),
    PropertyPageJoin("Params Usage", new String[] { "input params", "output params" }),
    PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    public class EnablePermissionInheritanceComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        // Same default and per-run int cast as the other component's timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        // Same design-mode rewrite: segment 2 of the split URL is the host and becomes localhost.
        public EnablePermissionInheritanceComponent() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                string[] urlParts = defaultUrl.Split(new char[] { '/' });
                for (int index = 0; index < urlParts.Length; index++) {
                    if (index == 2) {
                        urlParts[index] = "localhost";
                    }
                }
                Url.DefaultValue = string.Join("/", urlParts);
            }
        }

        [VariableOrValueNotEmptyRuleAttribute()]
        [Category("Others"), VariableType(typeof(int))]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                this._Timeout = value; this.IsValid(true);
            }
        }

        // The only input of this component; its usage governs validation and whether Run sends the
        // value or null.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.UseVariable;
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [Category("inputs")]
        public VariableOrValueDataType itemGuid {
            get {
                return _itemGuid;
            }
            set {
                this._itemGuid = value; this.IsValid(true);
            }
        }

        // Same rule as before: true sends Url verbatim, false builds the address from Url, server
        // name and HTTPS flag.
        private bool overrideDefaultUrl = false;

        [DefaultValue(false)]
        [PropertyIndex(0)]
        [Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        // Hidden in the sheet while OverrideDefaultUrl is false but still read by Run in both
        // modes.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        public VariableOrValueDataType Url {
            get {
                return _Url;
            }
            set {
                this._Url = value; this.IsValid(true);
            }
        }

        private bool _canReturnNull = false;

        [PropertyIndex(0)]
        [Category("outputs")]
        public bool CanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value; this.IsValid(true);
            }
        }

        // The default output variable name differs from the ownership component's, so both can run
        // in one process without overwriting each other's reply.
        private string _Result = "EnablePermissionInheritanceComponentResult";

        [VariableType(typeof(bool), false, true)]
        [StringNotEmptyRule()]
        [Category("outputs")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string Result {
            get {
                return _Result;
            }
            set {
                this._Result = value; this.IsValid(true);
            }
        }

        // Checks only itemGuid and the override URL, since this operation takes no name argument.
        // The break level depends on the usage value as in the other component.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            if (!(_itemGuid.IsFilledIn())) {
                if (_usage_Input_itemGuid == WebParamUsageType.UseValue) {
                    invalidReasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
                } else if (_usage_Input_itemGuid == WebParamUsageType.UseVariable) {
                    invalidReasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.BreakSequence, "itemGuid"));
                }
            }
            if ((overrideDefaultUrl)
                        && !(_Url.IsFilledIn())) {
                invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.BreakSequence, "Url"));
            }

            return invalidReasons.GetInvalidReasons();

        }

        // Writes the same keys as the ownership component minus the fullyQualifiedName pair;
        // ReadFromStream must use the same literals.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
            stream.AddValue("_itemGuid", _itemGuid);
        }


        // Absent guarded keys leave the field initializers in place; _Timeout and _Result are read
        // unconditionally.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = (VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType)));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            _Timeout = (VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            if (stream.ContainsValue("_canReturnNull")) {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = (System.String)(stream.GetValue("_Result", typeof(System.String)));
            if (stream.ContainsValue("_usage_Input_itemGuid")) {
                _usage_Input_itemGuid = WebParamUsageType.UseVariable;
            }
            if (stream.ContainsValue("_itemGuid")) {
                _itemGuid = (VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
            }
        }

        // Declares one Boolean output named by Result, or none when the name is null or empty.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> DataDefinition = new System.Collections.Generic.List<DataDefinition>();
            if (this.Result != null && this.Result != "") {
                DataDefinition.Add(new DataDefinition(this.Result, typeof(System.Boolean), false, this.CanReturnNull));
            }
            return DataDefinition.ToArray();
        }

        // Same sequence as the ownership component, with a single input and a call to
        // EnablePermissionInheritance.
        public override void Run(IData data) {
            try {
                object valueTypeCannotBeNull = null;
                // get var/value itemGuid
                System.String vitemGuid = (System.String)(itemGuid.GetValue(data));
                if (_usage_Input_itemGuid != WebParamUsageType.Ignore) {
                    if (IsDebugEnabled) {
                        if (vitemGuid != null) {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.String), vitemGuid));
                        } else {
                            LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(System.String)));
                        }
                    }
                } else {
                    // The check is false for string, so an ignored itemGuid is sent as null.
                    if (typeof(System.String).IsValueType) {
                        throw (new System.Exception("ValueType webparam cannot be ignored"));
                    }
                    vitemGuid = (System.String)(valueTypeCannotBeNull);
                }
                // A non-string server name becomes null here; the casts for URL, HTTPS flag and
                // timeout throw on a wrong or null value.
                System.String nsName = NotificationServerName.GetValue(data) as System.String;
                if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }
                System.String _url = (System.String)(Url.GetValue(data));
                System.Boolean _UseHTTPS = (System.Boolean)(UseHTTPS.GetValue(data));
                if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl); }
                if (IsDebugEnabled) { LogDebug(data, "Url = " + _url); }
                System.Int32 _timeout = (System.Int32)(Timeout.GetValue(data));
                if (IsDebugEnabled) { LogDebug(data, "Timeout = " + _timeout.ToString()); }

                // Fails before any network work when no earlier component supplied a token.
                ProxySecurityToken securityToken = base.GetSecurityToken(data);
                if (securityToken == null) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                SecurityManagementService _SecurityManagementService = new SecurityManagementService();
                securityToken.SetAuthentication(_SecurityManagementService);
                // Override on uses Url unchanged; otherwise GetServiceUrl combines Url, server
                // name and HTTPS flag.
                if (overrideDefaultUrl) {
                    _SecurityManagementService.Url = _url;
                } else {
                    _SecurityManagementService.Url = ASDKServiceHelper.GetServiceUrl(_url, nsName, _UseHTTPS);
                }
                _SecurityManagementService.Timeout = _timeout;
                if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + _SecurityManagementService.Url); }
                System.Boolean result = _SecurityManagementService.EnablePermissionInheritance(vitemGuid);
                // The reply overwrites any value already stored under the Result name.
                data[Result] = result;
                if (IsDebugEnabled) { LogDebug(data, "done!"); }

            } catch (Exception ex) {
                // The message is logged when error logging is on, then the original exception is
                // rethrown unchanged to the workflow engine.
                if (IsErrorEnabled) { LogError(data, "Exception at Run method with message :" + ex.Message); }
                throw;
            }
        }
    }
}
