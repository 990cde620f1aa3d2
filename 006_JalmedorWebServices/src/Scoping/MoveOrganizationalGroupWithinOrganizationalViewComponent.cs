/*
 * Workflow component that moves an organizational group under a new parent by calling
 * MoveOrganizationalGroupWithinOrganizationalView on a ScopingManagementService proxy with two
 * GUIDs. The group GUID, the parent GUID, an optional explicit URL and a timeout are
 * variable-or-value settings. RunValidation checks them, WriteToStream and ReadFromStream persist
 * them under fixed keys, and Run resolves them against the runtime data. Run then applies a
 * security token, endpoint and timeout to the proxy before the call. Both inputs are Guid-typed,
 * so Run unboxes them and has no way to send a missing value, and any exception is logged and
 * rethrown.
 */
#pragma warning disable 1591

namespace Jalmedor.WebServices.Scoping {
    using System;
    using System.ComponentModel;
    using JalteZa.Core.Utilities;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Framework.Utilities;
    using JalteZa.Framework.Globalization;
    using JalteZa.Components.Default.Security;
    using JalteZa.Components.Default;
    using JalteZa.Brareza.ASDKGenerator7;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.Validation;

    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [PropertyPageJoin("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"})]
    [PropertyPageJoin("Params Usage", new string[] {
                "input params",
                "output params"})]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMA7_1_3)]
    [ComponentName("MoveOrganizationalGroupWithinOrganizationalViewComponent (SMP 7)")]
    [PropertyPageOrder(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]
    public class MoveOrganizationalGroupWithinOrganizationalViewComponent 
            : BaseBrarezaSinglePathWSComponent, IStorable {
                    
        // When true, Run uses the Url setting verbatim as the endpoint. When false, Run builds the
        // endpoint with ASDKServiceHelper.GetServiceUrl from Url, the server name and the HTTPS
        // flag, and validation does not require Url.
        private bool overrideDefaultUrl;
        
        // Int-typed setting with a default of 10000; Run casts the resolved value to int and
        // assigns it to the proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Usage mode of the moved group's GUID. REQUIRED and USE decide how an empty value is
        // reported. For this Guid-typed input, IGNORE_INPUT leads to an exception in Run.
        private JalteZa.Framework.WebParamUsageType _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
        
        // Guid-typed setting that identifies the group being moved; it is the first argument of
        // the service call.
        private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        // Usage mode of the parent GUID, with the same effects on validation and Run as the group
        // GUID's mode.
        private JalteZa.Framework.WebParamUsageType _usage_Input_parentGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
        
        // Guid-typed setting that identifies the group that becomes the new parent; it is the
        // second argument of the service call.
        private VariableOrValueDataType _parentGroupGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        #region Ctor
        // Only in design mode, sets the Url default to the service address with its host replaced
        // by localhost; at runtime the default stays as constructed.
        public MoveOrganizationalGroupWithinOrganizationalViewComponent()
        {
            if (DesignMode.IsInDesignMode)
            {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

                string url = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";

                string[] urlParts = url.Split(new char[] { '/' });

                for (int i = 0; i < urlParts.Length; i++)
                {
                    if (i == 2)
                        urlParts[i] = "localhost";
                }

                string localUrl = string.Join("/", urlParts);

                this.Url.DefaultValue = localUrl;
            }
        }
        #endregion
        
        #region Properties
        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                // Each setter re-runs validation after the assignment so findings stay current in
                // the designer.
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType organizationalGroupGuid {
            get {
                return this._organizationalGroupGuid;
            }
            set {
                this._organizationalGroupGuid = value;
                this.IsValid(true);
            }
        }
        
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false, false)]
        public VariableOrValueDataType parentGroupGuid {
            get {
                return this._parentGroupGuid;
            }
            set {
                this._parentGroupGuid = value;
                this.IsValid(true);
            }
        }
        
        [Category("relative url")]
        [PropertyIndex(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }
        
        [Category("relative url")]
        [VariableType(typeof(string), false, false)]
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
        #endregion
        
        /// <summary>
        /// Runs the validation for this instance.
        /// </summary>
        protected override  InvalidReason[] RunValidation() {
            // All findings are gathered into one list, so every problem appears in a single
            // validation pass.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            // REQUIRED yields a finding with the default break level, USE one with
            // BreakLevel.NONE, and IGNORE_INPUT none.
            if (!this._organizationalGroupGuid.IsFilledIn()) {
                if (this._usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.REQUIRED) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'organizationalGroupGuid\' must be filled in", new string[] {
                                "organizationalGroupGuid"}));
                }
                else if (this._usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.USE) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'organizationalGroupGuid\' is empty", JalteZa.Framework.BreakLevel.NONE, new string[] {
                                "organizationalGroupGuid"}));
                }
            }
            // Checked independently of the group GUID, so both inputs can be reported at once; the
            // mode rules are the same.
            if (!this._parentGroupGuid.IsFilledIn()) {
                if (this._usage_Input_parentGroupGuid == JalteZa.Framework.WebParamUsageType.REQUIRED) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'parentGroupGuid\' must be filled in", new string[] {
                                "parentGroupGuid"}));
                }
                else if (this._usage_Input_parentGroupGuid == JalteZa.Framework.WebParamUsageType.USE) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'parentGroupGuid\' is empty", JalteZa.Framework.BreakLevel.NONE, new string[] {
                                "parentGroupGuid"}));
                }
            }
            // An empty Url matters only when override is on, because otherwise Run derives the
            // address through GetServiceUrl.
            if ((this.overrideDefaultUrl && !this._Url.IsFilledIn())) {
                invalidReasonsList.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.NONE, new string[] {
                            "Url"}));
            }
            return invalidReasonsList.GetInvalidReasons();
        }
        
        /// <summary>
        /// Writes this component to the provided <c>stream</c>.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        public override  void WriteToStream(ObjectWriteStream stream) {
            // Base state first, then each value under a key that ReadFromStream reads by the same
            // name.
            base.WriteToStream(stream);
            // Properties
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_organizationalGroupGuid", this._usage_Input_organizationalGroupGuid);
            stream.AddValue("_organizationalGroupGuid", this._organizationalGroupGuid);
            stream.AddValue("_usage_Input_parentGroupGuid", this._usage_Input_parentGroupGuid);
            stream.AddValue("_parentGroupGuid", this._parentGroupGuid);
        }
        
        /// <summary>
        /// Reads this component from the provided <c>reader</c>.
        /// </summary>
        /// <param name="stream">The stream to read from.</param>
        public override  void ReadFromStream(ObjectReadStream stream) {
            // Restores base state first, as WriteToStream wrote it first.
            base.ReadFromStream(stream);
            // Properties
            if (stream.ContainsValue("_Url")) {
                // A missing key leaves the field at the default set in its initializer.
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<System.Boolean>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_organizationalGroupGuid")) {
                // Presence of the key is all that is tested; the mode is set to USE regardless of
                // what was stored.
                this._usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
            }
            if (stream.ContainsValue("_organizationalGroupGuid")) {
                this._organizationalGroupGuid = ((VariableOrValueDataType)(stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_parentGroupGuid")) {
                // Same handling as the group GUID's mode: the key's presence resets the parent
                // mode to USE.
                this._usage_Input_parentGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
            }
            if (stream.ContainsValue("_parentGroupGuid")) {
                this._parentGroupGuid = ((VariableOrValueDataType)(stream.GetValue("_parentGroupGuid", typeof(VariableOrValueDataType))));
            }
        }
        
        /// <summary>
        /// Executes the logic of this component.
        /// </summary>
        /// <param name="data">Used at runtime to get/set data.</param>
        public override  void Run(JalteZa.Core.Data.IData data) {
            
            try {
                // Fill in parameters
                global::System.Object param_organizationalGroupGuid_ignore_value = null;
                // The cast unboxes the resolved object to Guid. If resolution yields null, the
                // cast throws NullReferenceException, which the catch below logs and rethrows.
                global::System.Guid organizationalGroupGuid_value = ((System.Guid)(this.organizationalGroupGuid.GetValue(data)));
                // Outside IGNORE_INPUT the value is kept and only logged when debug is enabled.
                if (this._usage_Input_organizationalGroupGuid != JalteZa.Framework.WebParamUsageType.IGNORE_INPUT) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(System.Guid), organizationalGroupGuid_value));
                    }
                }
                else {
                    // Guid is a value type, so IGNORE_INPUT always ends here with an exception and
                    // the assignment after it is never reached.
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    organizationalGroupGuid_value = ((System.Guid)(param_organizationalGroupGuid_ignore_value));
                }
global::System.Object param_parentGroupGuid_ignore_value = null;
                // Unboxed the same way as the group GUID, so a null resolution throws here before
                // any service call is made.
                global::System.Guid parentGroupGuid_value = ((System.Guid)(this.parentGroupGuid.GetValue(data)));
                if (this._usage_Input_parentGroupGuid != JalteZa.Framework.WebParamUsageType.IGNORE_INPUT) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentGroupGuid", typeof(System.Guid), parentGroupGuid_value));
                    }
                }
                else {
                    // As for the group GUID, ignoring this Guid input always throws.
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    parentGroupGuid_value = ((System.Guid)(param_parentGroupGuid_ignore_value));
                }
                
                // Get ns name
                String nsName = this.NotificationServerName.GetValue(data) as String;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                
                // Get Url
                String requestUrl = ((System.String)(this.Url.GetValue(data)));
                // The HTTPS flag only influences the address when it is built by GetServiceUrl.
                Boolean HTTPS = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + requestUrl);
                }
                
                // Get Timeout
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + timeout);
                }
                
                // Get security token
                ProxySecurityToken securityToken = this.GetSecurityToken(data);
                // A null token stops Run before any proxy exists, with a message that a
                // token-creating component is required earlier in the process.
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                // Setup Webservice
                ScopingManagementService RemoteProxy = new ScopingManagementService();
                
                // Credentials are attached before the URL and timeout are set and before the
                // request is sent.
                securityToken.SetAuthentication(RemoteProxy);
                
                if (this.overrideDefaultUrl) {
                    RemoteProxy.Url = requestUrl;
                } else {
                    RemoteProxy.Url = ASDKServiceHelper.GetServiceUrl(requestUrl, nsName, HTTPS);
                }
                // Resolved timeout value from the setting, 10000 by default.
                RemoteProxy.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + RemoteProxy.Url);
                }
                
                // Call method on webservice
                RemoteProxy.MoveOrganizationalGroupWithinOrganizationalView(organizationalGroupGuid_value, parentGroupGuid_value);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch  (System.Exception exception) {
                // Only the exception message is logged, and throw; rethrows the original exception
                // with its stack trace intact.
                if (this.IsErrorEnabled)
                {
                    this.LogError(data, "Exception at Run method with message :" + exception.Message);
                }
                throw;
            }
        }
    }
}

#pragma warning restore 1591
