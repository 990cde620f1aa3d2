/*
 * Defines a workflow component that disables one policy item, identified by a Guid, through an
 * ItemManagementService proxy. Its settings are VariableOrValue holders exposed as attributed
 * properties, and RunValidation reports a missing Guid, or a missing Url when the URL override is
 * on. WriteToStream and ReadFromStream persist the same five fields under matching string keys,
 * after the base class's own state. Run resolves each setting against the supplied data, requires
 * a security token, points the proxy at the literal Url or one built from the notification server
 * name, makes the call, and logs and rethrows any failure.
 */
namespace Brareza.WebServices.Item {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Brareza.ASDKGenerator7;
    using Alvovio.Workflow.Components;
    using Alvovio.Workflow.Core;
    using System.Xml.Serialization;
    /// <summary>
    /// This Component provide actions to Brareza_Service_Item_DisablePolicyItem
    /// </summary>
    [Serializable]
    [ComponentCategoryAttribute("Brareza.Web Services.Item")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoinAttribute("Configuration", new string[] {@"relative url", @"headers", @"inputs", @"outputs"})]
    [PropertyPageOrderAttribute(new string[] {@"Configuration", @"Advanced", @"Params Usage", @"Notification Server", @"Settings"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {@"Others"})]
    [PropertyPageJoinAttribute("Params Usage", new string[] {@"input params", @"output params"})]
    public class DisablePolicyItemComponent : BaseBrarezaSinglePathWSComponent, IStorable {
        
        // When true, Run sends the request to the resolved Url exactly as given. When false, Url
        // is only one input to ASDKServiceHelper.GetServiceUrl, together with the server name and
        // the HTTPS flag.
        private bool overrideDefaultUrl;
        
        // Timeout holder typed as int and seeded with 10000. Run unboxes the resolved value with
        // an (int) cast, so a value of any other type throws InvalidCastException.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // Usage mode of the Guid input. It starts as INPUT_VALUEORVARIABLE, and both RunValidation
        // and Run branch on it.
        private JalteZa.Framework.WebParamUsageType _usage_Input_policyItemGuid = JalteZa.Framework.WebParamUsageType.INPUT_VALUEORVARIABLE;
        
        // Guid of the policy item, given either as a literal or as a variable that is resolved
        // from the run data.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _policyItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        // With the override on, this is the full endpoint. With it off, it is the base URL passed
        // to GetServiceUrl. It gets a default only in design mode.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        public DisablePolicyItemComponent() {
            // Outside design mode the constructor leaves the Url default untouched.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = ((object)("http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx"));
                string initStr = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string[] arrStr = initStr.Split(new char[] {
                            '/'});
                // The loop visits every index but writes only at index 2. A string with fewer than
                // three segments is left unchanged.
                for (int i = 0; (i < arrStr.Length); i++) {
                    if ((i == 2)) {
                        arrStr[i] = "localhost";
                    }
                }
                // Joining on '/' rebuilds the same shape with the new host, and this value
                // replaces the default assigned just above.
                string resultStr = string.Join("/", arrStr);
                this.Url.DefaultValue = ((object)(resultStr));
            }
        }
        
        // Carries a not-empty rule attribute. policyItemGuid has no such attribute; its emptiness
        // is reported by RunValidation instead.
        [VariableTypeAttribute(typeof(int))]
        [Category("Others")]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        // The VariableType attribute declares Guid to match the field's holder type, and the
        // setter calls IsValid(true) like the other holder setters.
        [Category("inputs")]
        [VariableTypeAttribute(typeof(System.Guid))]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType policyItemGuid {
            get {
                return this._policyItemGuid;
            }
            set {
                this._policyItemGuid = value;
                this.IsValid(true);
            }
        }
        
        // Plain flag whose setter, unlike the holder setters, does not call IsValid.
        [PropertyIndexAttribute(0)]
        [Category("relative url")]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        // Shown at index 1 under "relative url", after the flag. The HideIfValueIs attribute ties
        // this property to OverrideDefaultUrl being false.
        [VariableTypeAttribute(typeof(string))]
        [Category("relative url")]
        [PropertyIndexAttribute(1)]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }
        
        // Collects reasons into an InvalidReasonsList and returns them as an array. When the Guid
        // is filled in and the override has a Url, nothing is added.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            InvalidReasonsList reasonsList = new InvalidReasonsList();
            // A missing Guid is judged by usage mode. INPUT_COMPONENT adds a reason built without
            // a break level, INPUT_VALUEORVARIABLE adds a MessageOnly reason, and any other mode
            // adds nothing.
            if ((this._policyItemGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_policyItemGuid
                            == JalteZa.Framework.WebParamUsageType.INPUT_COMPONENT)) {
                    reasonsList.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' must be filled in", new string[] {
                                        "policyItemGuid"}));
                }
                else {
                    if ((this._usage_Input_policyItemGuid
                                == JalteZa.Framework.WebParamUsageType.INPUT_VALUEORVARIABLE)) {
                        reasonsList.Add(new JalteZa.Framework.InvalidReason(this, "\'policyItemGuid\' is empty", JalteZa.Framework.BreakLevel.MessageOnly, new string[] {
                                            "policyItemGuid"}));
                    }
                }
            }
            // The Url is required only when the override is on. With the override off, an empty
            // Url still reaches GetServiceUrl at run time.
            if (((overrideDefaultUrl
                        && (_Url.IsFilledIn() == false))
                        && true)) {
                reasonsList.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.MessageOnly, new string[] {
                                    "Url"}));
            }
            return reasonsList.GetInvalidReasons();
        }
        
        // Writes the base state first, then five keyed values. Each key must match the one read in
        // ReadFromStream, or that field is not restored.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", ((object)(this._Url)));
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", ((object)(this._Timeout)));
            stream.AddValue("_usage_Input_policyItemGuid", ((object)(this._usage_Input_policyItemGuid)));
            stream.AddValue("_policyItemGuid", ((object)(this._policyItemGuid)));
        }
        
        // Mirrors WriteToStream, reading the base state first. A field whose key is guarded by
        // ContainsValue keeps its initializer value when the key is absent.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("overrideDefaultUrl")) this.overrideDefaultUrl = ((bool)(stream.GetValue<bool>("overrideDefaultUrl")));
            // _Timeout is read without a ContainsValue check.
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            // When the key is present, the usage is set to INPUT_VALUEORVARIABLE; the stored value
            // is not read.
            if (stream.ContainsValue("_usage_Input_policyItemGuid")) {
                this._usage_Input_policyItemGuid = ((JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.INPUT_VALUEORVARIABLE));
            }
            if (stream.ContainsValue("_policyItemGuid")) {
                this._policyItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_policyItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Every setting is resolved before the token check, so a bad Guid or timeout fails before
        // any network call is made.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object ignore = null;
                // Unboxing to Guid means a null or non-Guid resolved value throws here; the catch
                // below logs the exception and rethrows it.
                System.Guid lvpolicyItemGuid = ((System.Guid)(this.policyItemGuid.GetValue(data)));
                if ((this._usage_Input_policyItemGuid
                            != JalteZa.Framework.WebParamUsageType.INPUT_COMPONENT)) {
                    if (this.IsDebugEnabled) {
                        base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "policyItemGuid", typeof(System.Guid), lvpolicyItemGuid));
                    }
                }
                else {
                    // Guid is a value type, so this test is true and the INPUT_COMPONENT path
                    // throws instead of substituting null.
                    if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    lvpolicyItemGuid = ((System.Guid)(ignore));
                }
                // The 'as' cast yields null for a non-string value instead of throwing. The name
                // is used only when the override is off.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "nsName = " + nsName);
                }
                string actualUrl = ((string)(this.Url.GetValue(data)));
                // Resolved even when the override is on, although only the GetServiceUrl path uses
                // it. A null value would throw when unboxed.
                bool useHTTPS = ((bool)(base.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "Url = " + actualUrl);
                }
                int actualTimeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "Timeout = " + actualTimeout);
                }
                // If GetSecurityToken returns null, the run ends with an exception before the
                // proxy is created.
                JalteZa.Components.Default.Security.ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                Brareza.WebServices.Item.ItemManagementService waInstance = new Brareza.WebServices.Item.ItemManagementService();
                // Authentication is applied to the new proxy before its URL and timeout are set.
                token.SetAuthentication(waInstance);
                if (overrideDefaultUrl) {
                    waInstance.Url = actualUrl;
                }
                else {
                    // With the override off, the endpoint is derived from the configured Url, the
                    // server name and the HTTPS flag together.
                    waInstance.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(actualUrl, nsName, useHTTPS);
                }
                waInstance.Timeout = actualTimeout;
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "Actual Url = " + waInstance.Url);
                }
                // The only remote call. "done!" is logged only after it returns without throwing.
                waInstance.DisablePolicyItem(lvpolicyItemGuid);
                if (this.IsDebugEnabled) {
                    base.LogDebug(data, "done!");
                }
            }
            catch (Exception ex) {
                // Only the message is logged. The bare throw then rethrows the original exception
                // with its stack trace intact.
                if (this.IsErrorEnabled) {
                    base.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                throw;
            }
        }
    }
}
