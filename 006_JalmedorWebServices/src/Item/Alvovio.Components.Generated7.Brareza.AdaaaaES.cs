/*
 * Defines a workflow component that calls RunAutomationPolicyTask on an ItemManagementService
 * proxy, passing the policy item identifier as a string. Its designer properties hold
 * VariableOrValueDataType wrappers. RunValidation checks them at design time, and Run resolves
 * them against the process data at run time. WriteToStream and ReadFromStream handle the base
 * state and then the same five fields under matching keys. The proxy URL comes straight from Url
 * when OverrideDefaultUrl is set; otherwise it comes from ASDKServiceHelper.GetServiceUrl, using
 * Url, the notification server name and the HTTPS flag.
 */
namespace Jalmedor.WebServices.Item {
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS70)]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", "Others")]
    [JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", "input params", "output params")]
    [JalteZa.Core.ComponentName("RunAutomationPolicyTaskComponent1 (SMP 7)")]
    public class RunAutomationPolicyTaskComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        
        /// <summary>
        /// Decides in Run whether Url is used verbatim as the endpoint; when true it also makes Url
        /// visible in the property sheet and required by RunValidation.
        /// </summary>
        private bool overrideDefaultUrl;
        
        /// <summary>
        /// String-typed policy item identifier with no default, so under the initial Mandatory
        /// usage RunValidation flags it until it is filled in.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _policyItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Defaults to 10000 and is copied unchanged to proxy.Timeout in Run.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        
        /// <summary>
        /// Mandatory makes an empty policyItemGuid a full validation error; OptionallyIgnore makes
        /// it a minor one and sends null to the service in Run.
        /// </summary>
        private JalteZa.Framework.WebParamUsageType _usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.Mandatory;
        
        /// <summary>
        /// The constructor seeds its DefaultValue only in design mode; in Run it is either the
        /// final endpoint or the input to GetServiceUrl.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        public RunAutomationPolicyTaskComponent1() {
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
        /// The Others category is merged into the Advanced page by the class-level
        /// PropertyPageJoin.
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
        /// Shown under inputs, which joins into the Configuration page; Run casts its resolved
        /// value to string.
        /// </summary>
        [JalteZa.Core.VariableType(typeof(string), false, false)]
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
        /// Index 0 puts this first in the relative url group, ahead of Url.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("relative url")]
        [JalteZa.Core.PropertySheets.PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        /// <summary>
        /// Hidden while OverrideDefaultUrl is false, yet still read in Run and passed to
        /// GetServiceUrl in that case.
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
        /// An empty policyItemGuid is a plain error under Mandatory usage and a MinorErrorOnly
        /// reason under OptionallyIgnore; any other usage adds nothing. An override with no Url is
        /// also only minor.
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
        /// Keys written here must match the names ReadFromStream looks up; renaming one would stop
        /// stored components from loading that field.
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
        /// Reads the base state first, mirroring WriteToStream; absent optional keys leave the
        /// field initializer values, but _Timeout is read without a ContainsValue check.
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
            // When the usage key is present the field is set to Mandatory; the stored usage value
            // itself is not read.
            if (stream.ContainsValue("_usage_Input_policyItemGuid")) {
                this._usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.Mandatory;
            }
            if (stream.ContainsValue("_policyItemGuid")) {
                this._policyItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// Resolves each input from the process data and logs it when debug is on. It then builds
        /// an authenticated proxy, chooses its URL, applies the timeout and calls
        /// RunAutomationPolicyTask.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object dummy = null;
                string _local_policyItemGuid = ((string)(this.policyItemGuid.GetValue(data)));
                // Under OptionallyIgnore the resolved value is discarded: string is not a value
                // type, so the check below does not throw and null is sent instead.
                if ((this._usage_Input_policyItemGuid != JalteZa.Framework.WebParamUsageType.OptionallyIgnore)) {
                    if (this.IsDebugEnabled) {
                        // A null value gets its own message, so the log says 'value is NULL'
                        // rather than showing a blank.
                        if ((_local_policyItemGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(string), _local_policyItemGuid));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "policyItemGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    _local_policyItemGuid = ((string)(dummy));
                }

                // The as-cast leaves name null if the notification server name does not resolve to
                // a string.
                string name = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + name));
                }
                string _local_Url = ((string)(this.Url.GetValue(data)));
                // Unboxing throws if UseHTTPS resolves to null or to a non-bool; the catch below
                // logs that and rethrows.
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
                // A credentials token must come from earlier in the process; without one the run
                // stops before any proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService proxy = new ItemManagementService();
                securityToken.SetAuthentication(proxy);
                // With override on, Url is the endpoint as is; otherwise GetServiceUrl combines it
                // with the server name and the HTTPS flag.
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
                // The bare throw hands the original exception and stack trace to the caller after
                // logging.
                throw;
            }
        }
    }
}
