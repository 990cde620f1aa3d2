/*
 * Defines a workflow component that calls RunAutomationPolicyTask on an ItemManagementService
 * proxy, passing the policy item identifier as a System.Guid. Its VariableOrValueDataType
 * properties are checked by RunValidation at design time and resolved against the process data by
 * Run. WriteToStream and ReadFromStream persist the base state and then five fields under matching
 * keys. The endpoint is Url itself when OverrideDefaultUrl is set, and otherwise comes from
 * ASDKServiceHelper.GetServiceUrl using Url, the notification server name and the HTTPS flag.
 */
namespace Jalmedor.WebServices.Item {
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.NS70)]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
    [JalteZa.Core.ComponentName("RunAutomationPolicyTaskComponent (SMP 7)")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", "input params", "output params")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    public class RunAutomationPolicyTaskComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        
        /// <summary>
        /// When true, Run uses Url verbatim as the endpoint, the property sheet shows Url, and
        /// RunValidation requires it.
        /// </summary>
        private bool overrideDefaultUrl;
        
        /// <summary>
        /// Guid-typed identifier with no default, so under the initial Mandatory usage
        /// RunValidation reports it until it is set.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _policyItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        /// <summary>
        /// Defaults to 10000 and is assigned unchanged to proxy.Timeout in Run.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        
        /// <summary>
        /// Mandatory makes an empty policyItemGuid a full error in RunValidation; OptionallyIgnore
        /// makes Run throw, because Guid is a value type.
        /// </summary>
        private JalteZa.Framework.WebParamUsageType _usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.Mandatory;
        
        /// <summary>
        /// Seeded with a default only in design mode; in Run it is either the endpoint or the input
        /// to GetServiceUrl.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        public RunAutomationPolicyTaskComponent() {
            // Only in design mode does the constructor give Url a default value.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string wsFile = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string[] items = wsFile.Split('/');
                for (int count = 0; (count < items.Length); count = (count + 1)) {
                    if ((count == 2)) {
                        items[count] = "localhost";
                    }
                }
                string defaultvalue = string.Join("/", items);
                this.Url.DefaultValue = defaultvalue;
            }
        }
        
        /// <summary>
        /// Others is merged into the Advanced page by the class-level PropertyPageJoin.
        /// </summary>
        [System.ComponentModel.Category("Others")]
        [JalteZa.Core.VariableType(typeof(int), false, false)]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// The inputs category joins into the Configuration page; Run unboxes the resolved value to
        /// System.Guid.
        /// </summary>
        [JalteZa.Core.VariableType(typeof(System.Guid), false, false)]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType policyItemGuid {
            get {
                return this._policyItemGuid;
            }
            set {
                this._policyItemGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Index 0 places this checkbox before Url in the relative url group.
        /// </summary>
        [System.ComponentModel.Category("relative url")]
        [JalteZa.Core.PropertySheets.PropertyIndex(0)]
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
        /// Hidden while OverrideDefaultUrl is false, but still read in Run and passed to
        /// GetServiceUrl then.
        /// </summary>
        [JalteZa.Core.VariableType(typeof(string), false, false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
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
        
        /// <summary>
        /// An empty policyItemGuid is a plain error under Mandatory and a MinorErrorOnly reason
        /// under OptionallyIgnore, with nothing added for other usages. A set override with an
        /// empty Url adds a minor reason.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();
            if ((this._policyItemGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_policyItemGuid == JalteZa.Framework.WebParamUsageType.Mandatory)) {
                    reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' must be filled in", new string[] {
                                "policyItemGuid"}));
                }
                else {
                    if ((this._usage_Input_policyItemGuid == JalteZa.Framework.WebParamUsageType.OptionallyIgnore)) {
                        reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' is empty", JalteZa.Framework.BreakLevel.MinorErrorOnly, new string[] {
                                    "policyItemGuid"}));
                    }
                }
            }
            if ((this.overrideDefaultUrl && (this._Url.IsFilledIn() == false))) {
                reasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.MinorErrorOnly, new string[] {
                            "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        /// <summary>
        /// After the base state, the five fields go under keys that ReadFromStream looks up by the
        /// same names.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_policyItemGuid", this._usage_Input_policyItemGuid);
            stream.AddValue("_policyItemGuid", this._policyItemGuid);
        }

        /// <summary>
        /// Mirrors WriteToStream, base first; missing optional keys keep the initializer values,
        /// while _Timeout is read with no ContainsValue check.
        /// </summary>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            // The presence of this key sets the usage to Mandatory; the stored value is not read
            // back.
            if (stream.ContainsValue("_usage_Input_policyItemGuid")) {
                this._usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.Mandatory;
            }
            if (stream.ContainsValue("_policyItemGuid")) {
                this._policyItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// Resolves the inputs, logs them when debug is on, authenticates a new proxy, sets its URL
        /// and timeout, then calls RunAutomationPolicyTask. Any exception is logged and rethrown.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object dummy = null;
                // Unboxing to Guid throws if the value resolves to null, before any usage check
                // runs.
                System.Guid _local_policyItemGuid = ((System.Guid)(this.policyItemGuid.GetValue(data)));
                if ((this._usage_Input_policyItemGuid != JalteZa.Framework.WebParamUsageType.OptionallyIgnore)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), _local_policyItemGuid));
                    }
                }
                else {
                    // Guid is a value type, so under OptionallyIgnore this always throws and the
                    // assignment below is never reached.
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _local_policyItemGuid = ((System.Guid)(dummy));
                }

                // The as-cast gives a null name when the server name does not resolve to a string.
                string name = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + name));
                }
                string _local_Url = ((string)(this.Url.GetValue(data)));
                // Unboxing throws on a null or non-bool UseHTTPS value; the catch logs that and
                // rethrows it.
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " + _local_Url));
                }
                int _local_Timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " + _local_Timeout));
                }
                // A credentials token from earlier in the process is required; without it the run
                // ends here, before any proxy exists.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService proxy = new ItemManagementService();
                securityToken.SetAuthentication(proxy);
                // With override on, Url is used as is; otherwise GetServiceUrl builds the endpoint
                // from Url, the server name and the HTTPS flag.
                if (this.overrideDefaultUrl) {
                    proxy.Url = _local_Url;
                }
                else {
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_local_Url, name, useHttps);
                }
                proxy.Timeout = _local_Timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " + proxy.Url));
                }
                proxy.RunAutomationPolicyTask(_local_policyItemGuid);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                // The bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }
    }
}
