/*
 * Defines a workflow component that calls RemoveResourcesFromOrganizationalGroup on the scoping
 * management web service with two string inputs, resourceItemGuids and organizationalGroupGuid.
 * The call returns nothing to the process. Designer properties are saved by WriteToStream, loaded
 * by ReadFromStream and checked by RunValidation, which most setters trigger through
 * IsValid(true). Run resolves both inputs and the endpoint settings against the current data and
 * requires a security token. It points the service proxy either at the overriding Url or at the
 * address built by GetServiceUrl, then makes the call. Nothing is written back to the data.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.CustomRules;
using JalteZa.Core.Utilities;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Components.Default;
using JalteZa.Components.Default.PropertySheets;
using JalteZa.Components.Default.ComponentUI.WizardItems;
using JalteZa.Components.Default.Security;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core.Runtime;
using JalteZa.Core.Runtime.Results;
namespace Jalmedor.WebServices.Scoping {
    /// <summary>
    /// Category names used on the properties below, such as "inputs", "relative url" and "Others",
    /// must match these PropertyPageJoin lists to appear on the intended page.
    /// HideIfNSVersionNotRegistered ties visibility to Version.Seven.
    /// </summary>
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"}), Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven), ComponentName("RemoveResourcesFromOrganizationalGroupComponent1 (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    public class RemoveResourcesFromOrganizationalGroupComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        // Chooses the endpoint path in Run. When true, Url is the full address. When false, Url,
        // the server name and the HTTPS flag are passed to GetServiceUrl. The value is persisted
        // under "overrideDefaultUrl".
        private bool overrideDefaultUrl = false;
        // Resolved to an int on each run and assigned to the proxy's Timeout. The not-empty rule
        // prevents a blank value, and the field starts at 10000.
        [Category("Others"), VariableOrValueNotEmptyRule(), VariableType(typeof(System.Int32), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                this.IsValid(true);
            }
        }
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Int32), (System.Int32)10000);
        // Decides how an empty resourceItemGuids is reported and whether Run passes the resolved
        // value or null. Required gives a plain reason, Optional a BreakLevel.Pre reason, and
        // Ignored sends null.
        private JalteZa.Framework.WebParamUsageType _usage_Input_resourceItemGuids = JalteZa.Framework.WebParamUsageType.Optional;
        [Category("inputs"), VariableType(typeof(System.String), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceItemGuids {
            get {
                return _resourceItemGuids;
            }
            set {
                _resourceItemGuids = value;
                this.IsValid(true);
            }
        }
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceItemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
        // Same role as the usage field above, applied to organizationalGroupGuid. The two usages
        // are independent, so one input can be Required while the other stays Optional.
        private JalteZa.Framework.WebParamUsageType _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.Optional;
        [Category("inputs"), VariableType(typeof(System.String), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType organizationalGroupGuid {
            get {
                return _organizationalGroupGuid;
            }
            set {
                _organizationalGroupGuid = value;
                this.IsValid(true);
            }
        }
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _organizationalGroupGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }
        [Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1), VariableType(typeof(System.String), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return _Url;
            }
            set {
                _Url = value;
                this.IsValid(true);
            }
        }
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
        public RemoveResourcesFromOrganizationalGroupComponent1() {
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string myOldUrl = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
                string[] oldUrlParts = myOldUrl.Split(new char[] { '/' });
                for (int i = 0; (i < oldUrlParts.Length); i = (i + 1)) {
                    if ((i == 2)) {
                        oldUrlParts[i] = "localhost";
                    }
                }
                string newUrl = string.Join("/", oldUrlParts);
                this.Url.DefaultValue = newUrl;
            }
        }
        // Builds a list of reasons instead of throwing. An empty result from GetInvalidReasons
        // means no issues. An Ignored usage contributes nothing for its input.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList InvalidReasons = new JalteZa.Framework.InvalidReasonsList();
            if ((this._resourceItemGuids.IsFilledIn() == false)) {
                if ((this._usage_Input_resourceItemGuids == JalteZa.Framework.WebParamUsageType.Required)) {
                    InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'resourceItemGuids\' must be filled in", new System.String[] {
                                "resourceItemGuids"}));
                }
                else {
                    if ((this._usage_Input_resourceItemGuids == JalteZa.Framework.WebParamUsageType.Optional)) {
                        InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'resourceItemGuids\' is empty", JalteZa.Framework.BreakLevel.Pre, new System.String[] {
                                    "resourceItemGuids"}));
                    }
                }
            }
            // Checked independently of the first input, so one pass can report both inputs as
            // empty.
            if ((this._organizationalGroupGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.Required)) {
                    InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'organizationalGroupGuid\' must be filled in", new System.String[] {
                                "organizationalGroupGuid"}));
                }
                else {
                    if ((this._usage_Input_organizationalGroupGuid == JalteZa.Framework.WebParamUsageType.Optional)) {
                        InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'organizationalGroupGuid\' is empty", JalteZa.Framework.BreakLevel.Pre, new System.String[] {
                                    "organizationalGroupGuid"}));
                    }
                }
            }
            // Applies only while overriding. With the default endpoint, an empty Url is passed on
            // to GetServiceUrl without a reason being raised here.
            if ((this.overrideDefaultUrl && (_Url.IsFilledIn() == false))) {
                InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Pre, new System.String[] {
                            "Url"}));
            }
            return InvalidReasons.GetInvalidReasons();
        }
        // The base state is written first, and ReadFromStream follows the same sequence. Every key
        // string here has to match its counterpart on the read side.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_usage_Input_resourceItemGuids", _usage_Input_resourceItemGuids);
            stream.AddValue("_resourceItemGuids", _resourceItemGuids);
            stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid);
            stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid);
        }
        // For keys guarded by ContainsValue, a missing key leaves the field at its initializer.
        // _Timeout is read without that guard, so the stream has to contain it.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            _Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            // Presence of either usage key sets that field to Optional, the same as its
            // initializer. After loading, both usages are Optional regardless of the stored
            // values.
            if (stream.ContainsValue("_usage_Input_resourceItemGuids")) {
                _usage_Input_resourceItemGuids = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_resourceItemGuids")) {
                _resourceItemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceItemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_organizationalGroupGuid")) {
                _usage_Input_organizationalGroupGuid = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_organizationalGroupGuid")) {
                _organizationalGroupGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_organizationalGroupGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        // Order matters: both inputs are resolved first, then the server name, Url, HTTPS flag and
        // timeout, then the token, proxy setup and call. Any exception is logged when error
        // logging is on and rethrown with throw, which keeps its stack trace.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object webParamValue = null;
                string resourceItemGuids = ((string)(this.resourceItemGuids.GetValue(data)));
                // Under Ignored usage the resolved text is replaced by webParamValue, which is
                // null. The IsValueType guard rejects value types, but string is a reference type,
                // so it does not throw.
                if ((this._usage_Input_resourceItemGuids != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((resourceItemGuids != null)) {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuids", typeof(string), resourceItemGuids));
                        }
                        else {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "resourceItemGuids", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    resourceItemGuids = ((string)(webParamValue));
                }
                string organizationalGroupGuid = ((string)(this.organizationalGroupGuid.GetValue(data)));
                // Same pattern as the first input. Debug output states whether the value is null
                // or shows it in full.
                if ((this._usage_Input_organizationalGroupGuid != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((organizationalGroupGuid != null)) {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid", typeof(string), organizationalGroupGuid));
                        }
                        else {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    organizationalGroupGuid = ((string)(webParamValue));
                }
                // The as cast gives null instead of throwing if the server name resolves to a
                // non-string value.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                // Direct casts: Url must resolve to a string or null and UseHTTPS to a bool. A
                // wrong type raises InvalidCastException, and a null bool raises
                // NullReferenceException on unboxing; either goes to the catch block.
                bool https = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " + url));
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " + timeout.ToString()));
                }
                // A null token ends the run before the proxy is created, so SetAuthentication is
                // always applied before the service call.
                JalteZa.Components.Default.Security.ProxySecurityToken sec = this.GetSecurityToken(data);
                if ((sec == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ScopingManagementService webService = new ScopingManagementService();
                sec.SetAuthentication(webService);
                if (this.overrideDefaultUrl) {
                    webService.Url = url;
                }
                else {
                    webService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, https);
                }
                webService.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " + webService.Url));
                }
                // The call returns nothing. Success shows only as the absence of an exception,
                // after which "done!" is logged when debugging is enabled.
                webService.RemoveResourcesFromOrganizationalGroup(resourceItemGuids, organizationalGroupGuid);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (Exception ex) {
                // Logging depends on IsErrorEnabled, but the exception is rethrown either way, so
                // the calling workflow always sees the failure.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                throw;
            }
        }
    }
}
