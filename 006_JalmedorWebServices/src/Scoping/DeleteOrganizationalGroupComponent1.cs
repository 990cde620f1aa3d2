/*
 * Workflow component that deletes one organizational group through the DeleteOrganizationalGroup
 * call of a ScopingManagementService proxy. The group GUID, an optional explicit URL and a timeout
 * are kept as variable-or-value settings. RunValidation checks them, WriteToStream and
 * ReadFromStream persist them under fixed keys, and Run resolves each one against the runtime
 * data. Run needs a security token supplied earlier in the process and applies it to the proxy. It
 * takes the endpoint either verbatim from Url or built from the Notification Server name and HTTPS
 * flag, then calls the service, logging and rethrowing any exception.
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

    
    [PropertyPageJoin("Configuration", new string[] {
                "relative url",
                "headers",
                "inputs",
                "outputs"})]
    [PropertyPageJoin("Params Usage", new string[] {
                "input params",
                "output params"})]
    [ComponentName("DeleteOrganizationalGroupComponent1 (SMP 7)")]
    [PropertyPageJoin("Advanced", new string[] {
                "Others"})]
    [PropertyPageOrder(new string[] {
                "Configuration",
                "Advanced",
                "Params Usage",
                "Notification Server",
                "Settings"})]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMA7_1_3)]
    public class DeleteOrganizationalGroupComponent1 
            : BaseBrarezaSinglePathWSComponent, IStorable {
                    
        // When true, Run sends the request to the Url setting exactly as given. When false, Run
        // passes Url to ASDKServiceHelper.GetServiceUrl together with the server name and HTTPS
        // flag. It also turns an empty Url into a validation finding.
        private bool overrideDefaultUrl;
        
        // Int-typed setting with a default of 10000; Run casts the resolved value straight to int
        // and assigns it to the proxy's Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        
        // Usage mode of the group GUID input. REQUIRED and USE set how an empty value is reported
        // in RunValidation, and IGNORE_INPUT makes Run send null instead of the resolved value.
        private JalteZa.Framework.WebParamUsageType _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
        
        // String-typed setting; Run casts the resolved value to string, so a null resolution
        // reaches the service call as null.
        private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        #region Ctor
        // Only in design mode, seeds the Url default with the service address rewritten to point
        // at localhost; outside design mode Url keeps the default it was constructed with.
        public DeleteOrganizationalGroupComponent1()  {
            if (DesignMode.IsInDesignMode) {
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
                // Assigning a new setting re-runs validation so the designer's findings follow the
                // change; the other variable-or-value setters do the same.
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        [Category("inputs")]
        [VariableType(typeof(string), false, false)]
        public VariableOrValueDataType organizationalGroupGuid {
            get {
                return this._organizationalGroupGuid;
            }
            set {
                this._organizationalGroupGuid = value;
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
            // Findings are collected rather than returned early, so all problems are reported
            // together.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            // An empty GUID is judged by its usage mode. REQUIRED adds a finding with the
            // constructor's default break level, USE adds one with BreakLevel.NONE, and
            // IGNORE_INPUT adds nothing.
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
            // Url is checked only when override is on; with override off, an empty Url is not
            // reported and Run hands it to GetServiceUrl.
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
            // Base state goes first, then this component's values under the keys ReadFromStream
            // looks up.
            base.WriteToStream(stream);
            // Properties
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_organizationalGroupGuid", this._usage_Input_organizationalGroupGuid);
            stream.AddValue("_organizationalGroupGuid", this._organizationalGroupGuid);
        }
        
        /// <summary>
        /// Reads this component from the provided <c>reader</c>.
        /// </summary>
        /// <param name="stream">The stream to read from.</param>
        public override  void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // Properties
            if (stream.ContainsValue("_Url")) {
                // Each ContainsValue check lets a stream without that key leave the field at its
                // constructed default.
                this._Url = ((VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<System.Boolean>("overrideDefaultUrl");
            }
            this._Timeout = ((VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_organizationalGroupGuid")) {
                // Only the key's presence is checked; the usage becomes USE whatever mode was
                // stored.
                this._usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.USE;
            }
            if (stream.ContainsValue("_organizationalGroupGuid")) {
                this._organizationalGroupGuid = ((VariableOrValueDataType)(stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType))));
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
                // The value is resolved before the usage mode is consulted, so resolution happens
                // even when the input is ignored.
                global::System.String organizationalGroupGuid_value = ((System.String)(this.organizationalGroupGuid.GetValue(data)));
                if (this._usage_Input_organizationalGroupGuid != JalteZa.Framework.WebParamUsageType.IGNORE_INPUT) {
                    if (this.IsDebugEnabled) {
                        if (organizationalGroupGuid_value != null) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(System.String), organizationalGroupGuid_value));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(System.String)));
                        }
                    }
                }
                else {
                    // string is a reference type, so this check is false and an ignored input is
                    // sent as null.
                    if (typeof(System.String).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    organizationalGroupGuid_value = ((System.String)(param_organizationalGroupGuid_ignore_value));
                }
                
                // Get ns name
                String nsName = this.NotificationServerName.GetValue(data) as String;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                
                // Get Url
                String requestUrl = ((System.String)(this.Url.GetValue(data)));
                // UseHTTPS is resolved here but only matters when the address is built by
                // GetServiceUrl.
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
                // Without a token the request cannot be authenticated, so Run stops before any
                // proxy is created.
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                // Setup Webservice
                ScopingManagementService RemoteProxy = new ScopingManagementService();
                
                securityToken.SetAuthentication(RemoteProxy);
                
                if (this.overrideDefaultUrl) {
                    RemoteProxy.Url = requestUrl;
                } else {
                    RemoteProxy.Url = ASDKServiceHelper.GetServiceUrl(requestUrl, nsName, HTTPS);
                }
                RemoteProxy.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + RemoteProxy.Url);
                }
                
                // Call method on webservice
                RemoteProxy.DeleteOrganizationalGroup(organizationalGroupGuid_value);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception exception) {
                // Only the message is logged; throw; below rethrows the original exception with
                // its stack trace.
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
