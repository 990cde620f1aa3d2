/*
 * Wraps one SecurityManagementService call, AddRoleMembers, as a workflow component. It takes a
 * role GUID and member names, each typed in or bound to a process variable, and stores the call's
 * boolean result in a process variable. Designer property setters rerun RunValidation, which flags
 * empty inputs and a missing override URL. WriteToStream and ReadFromStream persist the same
 * fields under matching string keys. At run time Run resolves every input against the process
 * data, requires a security token, points the service proxy at either the overriding URL or one
 * built from the server name, and writes the result under the name GetAddedData declares.
 */
namespace Jalmedor.WebServices.Security {
    using Alvovio.Workflow.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core;
    using JalteZa.Core.Data.DataTypes;
    using System.ComponentModel;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Core.VariableTypes;
    using JalteZa.Core.Data.DataSources;
    using JalteZa.Core.Data.TypeConverters;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    
    
    /// <summary>
    ///Adds the role members.
    ///</summary>
    [PropertyPageJoin("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Params Usage", new string[] {
            "input params",
            "output params"})]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent))]
    [ComponentNameAttribute("AddRoleMembersComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v6_1)]
    public class AddRoleMembersComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded {
        
        // Chooses how Run sets the proxy URL: true uses Url exactly as resolved, false passes it
        // to ASDKServiceHelper.GetServiceUrl along with the server name and HTTPS flag.
        // RunValidation demands a filled-in Url only when this is true.
        private bool overrideDefaultUrl;
        
        // Int32 timeout, 10000 unless configured, which Run resolves against the process data and
        // assigns to the proxy's Timeout before the call.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000);
        
        // Handed to the DataDefinition built in GetAddedData as whether the output variable may
        // hold null.
        private bool _canReturnNull;
        
        // Name of the process variable that receives the bool result. GetAddedData declares it and
        // Run writes to it, so both read the same field.
        private string _Result = "AddRoleMembersComponentResult";
        
        // Usage mode for roleGuid. Always and UserSpecify make RunValidation report an empty
        // value; Ignore makes Run send null instead of the resolved value.
        private WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.UserSpecify;
        
        // Role GUID sent as the first argument of AddRoleMembers, either a literal or a variable
        // that GetValue resolves at run time.
        private VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(System.String));
        
        private WebParamUsageType _usage_Input_memberNames = WebParamUsageType.UserSpecify;
        
        // Member names sent as the second argument, passed through as one string with no splitting
        // or checking here.
        private VariableOrValueDataType _memberNames = new VariableOrValueDataType(typeof(System.String));
        
        // Service address. Its DefaultValue is set by the constructor only in design mode, and Run
        // reads it in both URL modes: as the final address or as input to GetServiceUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String));
        
        /// <summary>
        ///Create a new instance of AddRoleMembersComponent
        ///</summary>
        public AddRoleMembersComponent() {
            // Only the designer gets a default URL; outside design mode Url keeps whatever was
            // configured or loaded from the stream.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
                // Splitting on '/' puts the scheme with its colon at index 0, the empty text
                // between the two slashes at index 1 and the host at index 2. So the loop swaps
                // only the host for localhost.
                string[] splittedDefaultUrl = defaultUrl.Split('/');
                for (int i = 0; i < splittedDefaultUrl.Length; i++)
                {
                    if (i == 2)
                    {
                        splittedDefaultUrl[i] = "localhost";
                    }
                }
                // Joining with '/' restores the empty segment, so the result keeps its double
                // slash and the path after the host unchanged. This replaces the default assigned
                // a few lines above.
                string actuallyUrl = string.Join("/", splittedDefaultUrl);
                this.Url.DefaultValue = actuallyUrl;
            }
        }
        
        /// <summary>
        ///Gets or sets the Timeout property. This property use the following VariableType: System.Int32
        ///</summary>
        [VariableType(typeof(System.Int32), false, false)]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                // Each setter that calls IsValid(true) reruns validation, so the designer shows
                // problems as soon as the value changes.
                this.IsValid(true);
            }
        }
        
        /// <summary>
        ///This property have connection with the SecurityManagementService WebService
        ///</summary>
        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType roleGuid {
            get {
                return this._roleGuid;
            }
            set {
                this._roleGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        ///This property have connection with the SecurityManagementService WebService
        ///</summary>
        [VariableType(typeof(System.String), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType memberNames {
            get {
                return this._memberNames;
            }
            set {
                this._memberNames = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        ///Gets or sets the OverrideDefaultUrl property.
        ///</summary>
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
        
        /// <summary>
        ///Gets or sets the Url property. This property use the following VariableType: System.String
        ///</summary>
        [VariableType(typeof(System.String), false, false)]
        [PropertyIndex(1)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [Category("relative url")]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        ///Gets or sets the CanReturnNull property.
        ///</summary>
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
        
        /// <summary>
        ///Gets or sets the AddRoleMembersComponentResult property. This property use the following VariableType: System.Boolean
        ///</summary>
        [VariableType(typeof(System.Boolean), false, true)]
        [StringNotEmptyRule()]
        [Category("outputs")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }
        
        // Builds the problems the designer reports. An empty input under Always gives a reason
        // with no break level, under UserSpecify a FixRequired reason, and under Ignore nothing.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ((this._roleGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_roleGuid == WebParamUsageType.Always)) {
                    reasons.Add(new InvalidReason(this, "\'roleGuid\' must be filled in", new string[] {
                                "roleGuid"}));
                }
                else {
                    if ((this._usage_Input_roleGuid == WebParamUsageType.UserSpecify)) {
                        reasons.Add(new InvalidReason(this, "\'roleGuid\' is empty", JalteZa.Framework.BreakLevel.FixRequired, new string[] {
                                    "roleGuid"}));
                    }
                }
            }
            if ((this._memberNames.IsFilledIn() == false)) {
                if ((this._usage_Input_memberNames == WebParamUsageType.Always)) {
                    reasons.Add(new InvalidReason(this, "\'memberNames\' must be filled in", new string[] {
                                "memberNames"}));
                }
                else {
                    if ((this._usage_Input_memberNames == WebParamUsageType.UserSpecify)) {
                        reasons.Add(new InvalidReason(this, "\'memberNames\' is empty", JalteZa.Framework.BreakLevel.FixRequired, new string[] {
                                    "memberNames"}));
                    }
                }
            }
            // Url is checked only with the override on, because otherwise Run uses it only as
            // input to the helper that builds the address.
            if (this.overrideDefaultUrl && (this._Url.IsFilledIn() == false)) {
                reasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.FixRequired, new string[] {
                                "Url"}));
            }
            return reasons.GetInvalidReasons();
        }
        
        // Base fields are written first. Every key written here must match the key ReadFromStream
        // looks up, so renaming one stops saved components from loading that value.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_roleGuid", this._usage_Input_roleGuid);
            stream.AddValue("_roleGuid", this._roleGuid);
            stream.AddValue("_usage_Input_memberNames", this._usage_Input_memberNames);
            stream.AddValue("_memberNames", this._memberNames);
        }
        
        // Most fields are read only when their key exists, so data saved without them keeps the
        // initializer defaults. For example, overrideDefaultUrl and _canReturnNull stay false, and
        // the inputs stay empty.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // The stored usage value itself is not read back; the key's presence alone sets the
            // field to UserSpecify.
            if (stream.ContainsValue("_usage_Input_roleGuid")) {
                this._usage_Input_roleGuid = WebParamUsageType.UserSpecify;
            }
            if (stream.ContainsValue("_roleGuid")) {
                this._roleGuid = ((VariableOrValueDataType)(stream.GetValue("_roleGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_memberNames")) {
                this._usage_Input_memberNames = WebParamUsageType.UserSpecify;
            }
            if (stream.ContainsValue("_memberNames")) {
                this._memberNames = ((VariableOrValueDataType)(stream.GetValue("_memberNames", typeof(VariableOrValueDataType))));
            }
        }
        
        // Declares the output to the process. It returns one bool entry named by Result, nullable
        // according to CanReturnNull, or an empty array when Result is null or empty.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> data = new System.Collections.Generic.List<DataDefinition>();
            if (((this.Result == null) 
                        == false) && (this.Result != "")) {
                // The name here must equal the key Run writes under, since both come from the same
                // Result property.
                data.Add(new DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            }
            return data.ToArray();
        }
        
        // The inputs, server name, URL, HTTPS flag and timeout are all resolved from the process
        // data before the token check and the service call.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object nullValue = null;
                // The value is fetched even when the usage is Ignore and is then replaced by null
                // in the else branch.
                string wp_roleGuid = ((string)(this.roleGuid.GetValue(data)));
                if ((this._usage_Input_roleGuid != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((wp_roleGuid == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "roleGuid", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "roleGuid", typeof(string), wp_roleGuid));
                        }
                    }
                }
                else {
                    // String is a reference type, so this test is false and an ignored parameter
                    // simply becomes null.
                    if ((typeof(System.String).IsValueType == true)) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    wp_roleGuid = ((string)(nullValue));
                }
                string wp_memberNames = ((string)(this.memberNames.GetValue(data)));
                if ((this._usage_Input_memberNames != WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((wp_memberNames == null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "memberNames", typeof(string)));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "memberNames", typeof(string), wp_memberNames));
                        }
                    }
                }
                else {
                    if ((typeof(System.String).IsValueType == true)) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    wp_memberNames = ((string)(nullValue));
                }
                // Cast with 'as', so a server name that is not a string becomes null instead of
                // throwing. It matters only when the override is off.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                string serviceUrl = ((string)(this.Url.GetValue(data)));
                // These are direct casts: Url, UseHTTPS and Timeout must resolve to string, bool
                // and int, or the cast throws into the catch block below.
                bool useHttps = ((bool)(this.UseHTTPS.GetValue(data)));
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Url = " + serviceUrl);
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Timeout = " + timeout);
                }
                // The token comes from the process data and must exist before the proxy is built,
                // because it supplies the credentials.
                JalteZa.Components.Default.Security.ProxySecurityToken proxySecurityToken = this.GetSecurityToken(data);
                if ((proxySecurityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                SecurityManagementService service = new SecurityManagementService();
                // Credentials go onto the proxy before the URL and timeout are set; the service
                // call is the last use of the proxy.
                proxySecurityToken.SetAuthentication(service);
                if ((overrideDefaultUrl == true)) {
                    service.Url = serviceUrl;
                }
                else {
                    // With the override off, the configured Url, the server name and the HTTPS
                    // flag all go to GetServiceUrl. Its return value is what the debug line below
                    // logs as the actual URL.
                    service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(serviceUrl, nsName, useHttps);
                }
                // The resolved timeout is applied after the URL and before the single
                // AddRoleMembers call.
                service.Timeout = timeout;
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                bool serviceResult = service.AddRoleMembers(wp_roleGuid, wp_memberNames);
                // Stored under the Result name declared by GetAddedData, so later steps see a bool
                // variable with that name.
                data[this.Result] =  serviceResult;
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception ex) {
                // Any failure is logged with its message when error logging is on. 'throw;' then
                // rethrows the same exception with its stack trace, so the caller of Run still
                // receives the error.
                if ((this.IsErrorEnabled == true)) {
                    this.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
        }
    }
}
