/*
 * Two workflow components that call the AddInclusions operation of a collection management web
 * service: AddInclusionsComponent reads the collection item input as a Guid, and
 * AddInclusionsComponent1 reads it as a string. Each keeps its inputs as variable-or-value
 * settings and checks them in RunValidation. WriteToStream and ReadFromStream save and restore
 * those settings under matching string keys. At run time, Run resolves every setting against the
 * supplied data and gets a security token. It then builds the service proxy with that token,
 * chooses either the literal Url or a computed service address, applies the timeout and makes one
 * AddInclusions call, logging and rethrowing any exception.
 */
namespace Jalmedor.WebServices.Collections {
    
    
    /// <summary>
    /// AddInclusions Component
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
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
    [JalteZa.Core.ComponentNameAttribute("AddInclusion (SMP 7)")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
    public class AddInclusionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        // Timeout
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object)(10000)));
        // collectionItemGuid
        private JalteZa.Framework.WebParamUsageType _usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.Optional;
        // Run unboxes this value straight to System.Guid, so the type given here and the
        // VariableTypeAttribute on collectionItemGuid must stay in step with that cast.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        // itemGuids
        private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.Optional;
        // Passed to the service exactly as resolved; nothing in this class splits or parses the
        // string into separate guids.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // OverrideDefaultUrl
        private bool overrideDefaultUrl = false;
        // Url
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Only in design mode does Url get a default, and that default has its host segment
        // replaced by localhost; outside design mode Url keeps whatever the field initializer or
        // ReadFromStream gives it.
        public AddInclusionsComponent() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                // This assignment is overwritten at the end of the block, so only the localhost
                // form stays as the default.
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string singlePath = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                // split by delimiter
                string[] elements = singlePath.Split(new char[] {
                    '/'
                });
                // replace host
                for (int i = 0; (i < elements.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        elements[i] = "localhost";
                    }
                }
                // merge
                string newUrl = string.Join("/", elements);
                this.Url.DefaultValue = newUrl;
            }
        }
        // The field starts at 10000, and the not-empty rule keeps a value present, because Run
        // unboxes this setting to int with no null check.
        [JalteZa.Core.VariableTypeAttribute(typeof(int), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        [System.ComponentModel.Category("Others")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            // Like the other variable-or-value setters, it stores the new setting and then calls
            // IsValid(true).
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        // The property sheet shows this as "Filter Item Guid", while RunValidation messages,
        // stream keys and debug logs all use the name collectionItemGuid.
        [System.ComponentModel.DisplayName("Filter Item Guid")]
        [System.ComponentModel.Category("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuid {
            get {
                return this._collectionItemGuid;
            }
            set {
                this._collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        [System.ComponentModel.Category("inputs")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuids {
            get {
                return this._itemGuids;
            }
            set {
                this._itemGuids = value;
                this.IsValid(true);
            }
        }
        // Index 0 puts this flag ahead of Url (index 1) in the "relative url" group; its setter
        // does not call IsValid(true), unlike the variable-or-value setters.
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.ComponentModel.Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        // Hidden while OverrideDefaultUrl is false, yet Run still resolves this value in that case
        // and passes it to GetServiceUrl.
        [System.ComponentModel.Category("relative url")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        // Collects one reason per failed check and returns them as an array; an empty array means
        // no check fired.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList list = new JalteZa.Framework.InvalidReasonsList();
            // Each input gets two checks: empty with AlwaysRequired adds a reason with no break
            // level given, and empty with Optional adds one with BreakLevel.None; any other usage
            // adds nothing.
            if ((!(this._collectionItemGuid.IsFilledIn()) && (this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.AlwaysRequired))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' must be filled in", new string[] {
                                "collectionItemGuid"}));
            }
            if ((!(this._collectionItemGuid.IsFilledIn()) && (this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.Optional))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                "collectionItemGuid"}));
            }
            if ((!(this._itemGuids.IsFilledIn()) && (this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.AlwaysRequired))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' must be filled in", new string[] {
                                "itemGuids"}));
            }
            if ((!(this._itemGuids.IsFilledIn()) && (this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.Optional))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                "itemGuids"}));
            }
            // Url is only checked when OverrideDefaultUrl is set, because otherwise Run builds the
            // address from it through GetServiceUrl instead of using it as given.
            if ((this.overrideDefaultUrl && !(this._Url.IsFilledIn()))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.None, new string[] {
                                "Url"}));
            }
            // With the field defaults (both usages Optional, inputs empty), this returns two
            // BreakLevel.None reasons, one per input.
            return list.GetInvalidReasons();
        }
        
        // The base state is written first, then this class's fields; the key strings must match
        // those in ReadFromStream, or saved values will not be found on load.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
            stream.AddValue("_itemGuids", this._itemGuids);
        }
        
        // Reads the base state first, mirroring WriteToStream; each key guarded by ContainsValue
        // keeps its field initializer default when absent, so data without "_Url" leaves Url empty
        // and overrideDefaultUrl false.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                this._usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_collectionItemGuid")) {
                this._collectionItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_collectionItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids")) {
                this._usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_itemGuids")) {
                this._itemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Resolves every input and setting against data, and logs each one when debug logging is
        // on. It then makes a single AddInclusions call on a freshly created service proxy.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Typed as object so it can be cast to each parameter type in the Ignored
                // branches.
                object NullValue = null;

                // get value of input parameter
                System.Guid _InputParam_collectionItemGuid = ((System.Guid)(this.collectionItemGuid.GetValue(data)));
                // Guid is a value type, so selecting Ignored for this input makes Run throw here
                // rather than pass a null to the service.
                if ((this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (typeof(System.Guid).IsValueType == true) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _InputParam_collectionItemGuid = ((System.Guid)(NullValue));
                }
                else {
                    // No null branch is needed in this log, since the value has already been
                    // unboxed to a Guid.
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), _InputParam_collectionItemGuid));
                    }
                }
                // get value of input parameter
                string _InputParam_itemGuids = ((string)(this.itemGuids.GetValue(data)));
                // For a string input, Ignored discards the resolved value and sends null to the
                // service instead.
                if ((this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (typeof(string).IsValueType == true) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _InputParam_itemGuids = ((string)(NullValue));
                }
                else {
                    if (this.IsDebugEnabled) {
                        // A null string is logged as "value is NULL" rather than an empty value,
                        // so a missing input can be told apart from an empty string.
                        if ((_InputParam_itemGuids != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), _InputParam_itemGuids));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
                        }
                    }
                }
                // The "as" cast yields null when the resolved value is not a string; that null
                // reaches GetServiceUrl when no override is set.
                string _local_nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + _local_nsName);
                }
                string _local_url = ((string)(this.Url.GetValue(data)));
                // UseHTTPS is resolved here even when overrideDefaultUrl is true, though it only
                // affects the address in the GetServiceUrl branch.
                bool _local_useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + _local_url);
                }
                int _local_timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + _local_timeout.ToString());
                }
                // A missing token aborts before the proxy is created, so no service call is made
                // without credentials.
                JalteZa.Components.Default.Security.ProxySecurityToken _local_securityToken = this.GetSecurityToken(data);
                if ((_local_securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService ws = new CollectionManagementService();
                // Authentication is applied before Url and Timeout are set; the token works on the
                // proxy object, not on the address chosen below.
                _local_securityToken.SetAuthentication(ws);
                // With overrideDefaultUrl set, the resolved Url is used as given. Otherwise the
                // address is computed from that Url, the server name and the HTTPS flag.
                if (this.overrideDefaultUrl) {
                    ws.Url = _local_url;
                }
                else {
                    ws.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_local_url, _local_nsName, _local_useHttps);
                }
                // The resolved timeout (10000 unless changed) is applied to the proxy before the
                // call.
                ws.Timeout = _local_timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + ws.Url);
                }
                // The only remote call. Nothing after it but a debug line, so any failure from the
                // service goes straight to the catch block.
                ws.AddInclusions(_InputParam_collectionItemGuid, _InputParam_itemGuids);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                // Only the exception message is logged; the bare throw rethrows the same exception
                // with its stack trace kept for the caller.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                throw;
            }
        }
    }
}
namespace Jalmedor.WebServices.Collections {
    
    
    /// <summary>
    /// AddInclusions Component
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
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
    [JalteZa.Core.ComponentNameAttribute("AddInclusion (SMP 7)")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_7_0)]
    public class AddInclusionsComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        // Timeout
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object)(10000)));
        // collectionItemGuid
        private JalteZa.Framework.WebParamUsageType _usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.Optional;
        // Typed as string, unlike the Guid input of AddInclusionsComponent, so Run casts to
        // string, logs null explicitly and can honour the Ignored usage.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // itemGuids
        private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.Optional;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // OverrideDefaultUrl
        private bool overrideDefaultUrl = false;
        // Url
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // In design mode only, sets Url's default to the fixed address with element 2 of its '/'
        // split (the host) replaced by localhost.
        public AddInclusionsComponent1() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                string singlePath = "http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
                // split by delimiter
                string[] elements = singlePath.Split(new char[] {
                    '/'
                });
                // replace host
                for (int i = 0; (i < elements.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        elements[i] = "localhost";
                    }
                }
                // merge
                string newUrl = string.Join("/", elements);
                this.Url.DefaultValue = newUrl;
            }
        }
        // Default 10000, kept present by the not-empty rule because Run unboxes it to int.
        [JalteZa.Core.VariableTypeAttribute(typeof(int), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        [System.ComponentModel.Category("Others")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        // The displayed name differs from the property name; validation messages, stream keys and
        // logs use collectionItemGuid.
        [System.ComponentModel.DisplayName("Filter Item Guid")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuid {
            get {
                return this._collectionItemGuid;
            }
            set {
                this._collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuids {
            get {
                return this._itemGuids;
            }
            set {
                this._itemGuids = value;
                this.IsValid(true);
            }
        }
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.ComponentModel.Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        // Hidden while OverrideDefaultUrl is false, although Run still resolves it and passes it
        // to GetServiceUrl in that case.
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false, false)]
        [System.ComponentModel.Category("relative url")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        // Same checks as in AddInclusionsComponent: for each input, AlwaysRequired and empty adds
        // a reason with no break level given, and Optional and empty adds one with
        // BreakLevel.None. Url is checked only when OverrideDefaultUrl is set.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList list = new JalteZa.Framework.InvalidReasonsList();
            if ((!(this._collectionItemGuid.IsFilledIn()) && (this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.AlwaysRequired))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' must be filled in", new string[] {
                                "collectionItemGuid"}));
            }
            if ((!(this._collectionItemGuid.IsFilledIn()) && (this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.Optional))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                "collectionItemGuid"}));
            }
            if ((!(this._itemGuids.IsFilledIn()) && (this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.AlwaysRequired))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' must be filled in", new string[] {
                                "itemGuids"}));
            }
            if ((!(this._itemGuids.IsFilledIn()) && (this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.Optional))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' is empty", JalteZa.Framework.BreakLevel.None, new string[] {
                                "itemGuids"}));
            }
            if ((this.overrideDefaultUrl && !(this._Url.IsFilledIn()))) {
                list.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.None, new string[] {
                                "Url"}));
            }
            return list.GetInvalidReasons();
        }
        
        // Base state first, then the same seven keys that ReadFromStream looks up; renaming a key
        // would stop saved values from loading.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
            stream.AddValue("_itemGuids", this._itemGuids);
        }
        
        // Mirrors WriteToStream; values under keys that ContainsValue does not find keep their
        // field initializer defaults.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                this._usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_collectionItemGuid")) {
                this._collectionItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_collectionItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids")) {
                this._usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_itemGuids")) {
                this._itemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Resolves the inputs as strings, builds the authenticated proxy, picks the address,
        // applies the timeout and calls AddInclusions once; errors are logged and rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object NullValue = null;
                // get value of input parameter
                string _InputParam_collectionItemGuid = ((string)(this.collectionItemGuid.GetValue(data)));
                // string is not a value type, so Ignored here sends null to the service instead of
                // throwing.
                if ((this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (typeof(string).IsValueType == true) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _InputParam_collectionItemGuid = ((string)(NullValue));
                }
                else {
                    if (this.IsDebugEnabled) {
                        // Logs "value is NULL" for a null input so it can be told apart from an
                        // empty string.
                        if ((_InputParam_collectionItemGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), _InputParam_collectionItemGuid));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
                        }
                    }
                }
                // get value of input parameter
                string _InputParam_itemGuids = ((string)(this.itemGuids.GetValue(data)));
                if ((this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (typeof(string).IsValueType == true) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _InputParam_itemGuids = ((string)(NullValue));
                }
                else {
                    if (this.IsDebugEnabled) {
                        if ((_InputParam_itemGuids != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), _InputParam_itemGuids));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
                        }
                    }
                }
                string _local_nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + _local_nsName);
                }
                // Both Url and UseHTTPS are resolved whether or not OverrideDefaultUrl is set.
                // Only the GetServiceUrl branch uses all three of server name, Url and flag.
                string _local_url = ((string)(this.Url.GetValue(data)));
                bool _local_useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + _local_url);
                }
                int _local_timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + _local_timeout.ToString());
                }
                // Without a token the process stops here with an exception, before any proxy is
                // built.
                JalteZa.Components.Default.Security.ProxySecurityToken _local_securityToken = this.GetSecurityToken(data);
                if ((_local_securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                CollectionManagementService ws = new CollectionManagementService();
                _local_securityToken.SetAuthentication(ws);
                // With the override set, the resolved Url is used as given; otherwise
                // GetServiceUrl derives the address.
                if (this.overrideDefaultUrl) {
                    ws.Url = _local_url;
                }
                else {
                    ws.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_local_url, _local_nsName, _local_useHttps);
                }
                ws.Timeout = _local_timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + ws.Url);
                }
                // Both inputs are passed as strings, possibly null when their usage is Ignored.
                ws.AddInclusions(_InputParam_collectionItemGuid, _InputParam_itemGuids);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                // The message is logged only when error logging is enabled, and the bare throw
                // keeps the original exception and stack trace.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                throw;
            }
        }
    }
}
