/*
 * Defines a workflow component that calls CreateResourceTarget on the scoping management web
 * service with one string input, configXml, and stores the returned Guid in the process data under
 * the variable named by Result. Designer-edited properties are saved by WriteToStream and loaded
 * by ReadFromStream. RunValidation checks them, and most setters trigger it through IsValid(true).
 * GetAddedData tells the designer about the Result variable so that later steps can refer to it.
 * At run time Run resolves each property against the current data and builds the endpoint, either
 * from the overriding Url or from the notification server name and HTTPS flag. It then
 * authenticates with the security token from the process and makes the call.
 */
using System;
using System.Collections.Generic;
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
    /// The PropertyPageJoin entries gather the Category names used on the properties below into
    /// designer pages. A property's category must match one of these strings, such as "inputs" or
    /// "Others", to appear on the intended page. HideIfNSVersionNotRegistered ties the component's
    /// visibility to Version.Seven.
    /// </summary>
    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"}), Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven), ComponentName("CreateResourceTargetComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))
    , PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    public class CreateResourceTargetComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.ISinglePathComponent, JalteZa.Core.IOrchestrationComponent, JalteZa.Framework.IValidWithNofication, JalteZa.Framework.IValid {
        // Decides how Run builds the endpoint. When true, Url is used verbatim. When false, Url is
        // passed to GetServiceUrl together with the server name and HTTPS flag. The value is
        // persisted under the key "overrideDefaultUrl".
        private bool overrideDefaultUrl = false;
        // Resolved to an int on each run and assigned to the proxy's Timeout. The not-empty rule
        // keeps it from being left blank, and the backing field starts at 10000.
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
        // Controls how an empty configXml is reported and whether Run uses the resolved value.
        // Required adds a plain invalid reason, Optional adds a BreakLevel.Pre reason, and Ignored
        // makes Run send null instead.
        private JalteZa.Framework.WebParamUsageType _usage_Input_configXml = JalteZa.Framework.WebParamUsageType.Optional;
        [Category("inputs"), VariableType(typeof(System.String), false, false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType configXml {
            get {
                return _configXml;
            }
            set {
                _configXml = value;
                this.IsValid(true);
            }
        }
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _configXml = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
        [Category("relative url"), DefaultValue(false), PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return overrideDefaultUrl;
            }
            set {
                overrideDefaultUrl = value;
            }
        }
        // Hidden in the designer while OverrideDefaultUrl is false, but Run reads it in both
        // modes. It becomes either the whole endpoint or the first argument to GetServiceUrl.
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
        private bool _canReturnNull = false;
        [Category("outputs"), PropertyIndex(0)]
        public bool CanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
                this.IsValid(true);
            }
        }
        // Name of the process variable that receives the returned Guid. StringNotEmptyRule and the
        // check in GetAddedData both require it to be non-empty.
        private string _Result = "CreateResourceTargetComponentResult";
        [StringNotEmptyRule(), Category("outputs"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(System.Guid), false, true)]
        public string Result {
            get {
                return _Result;
            }
            set {
                _Result = value;
                this.IsValid(true);
            }
        }
        public CreateResourceTargetComponent() {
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
        // Returns reasons rather than throwing. An empty array from GetInvalidReasons means the
        // component has no open issues.
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            JalteZa.Framework.InvalidReasonsList InvalidReasons = new JalteZa.Framework.InvalidReasonsList();
            // An Ignored usage adds no reason at all, so an empty configXml then passes
            // validation.
            if ((this._configXml.IsFilledIn() == false)) {
                if ((this._usage_Input_configXml == JalteZa.Framework.WebParamUsageType.Required)) {
                    InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'configXml\' must be filled in", new System.String[] {
                                "configXml"}));
                }
                else {
                    if ((this._usage_Input_configXml == JalteZa.Framework.WebParamUsageType.Optional)) {
                        InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'configXml\' is empty", JalteZa.Framework.BreakLevel.Pre, new System.String[] {
                                    "configXml"}));
                    }
                }
            }
            // Checked only while overriding. With the default endpoint, an empty Url is still
            // handed to GetServiceUrl.
            if ((this.overrideDefaultUrl && (_Url.IsFilledIn() == false))) {
                InvalidReasons.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Pre, new System.String[] {
                            "Url"}));
            }
            return InvalidReasons.GetInvalidReasons();
        }
        // The base state is written first, and ReadFromStream reads in the same sequence. Each key
        // string here must match the one read back.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", _Url);
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_configXml", _usage_Input_configXml);
            stream.AddValue("_configXml", _configXml);
        }
        // For keys guarded by ContainsValue, a missing key leaves the field at its initializer.
        // _Timeout and _Result are read without that guard, so the stream has to contain both.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                _Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            _Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                _canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            _Result = ((string)(stream.GetValue("_Result", typeof(string))));
            // When the key exists, the field is set to Optional, which is also its initializer.
            // After loading, the usage is Optional whatever value the stream holds.
            if (stream.ContainsValue("_usage_Input_configXml")) {
                _usage_Input_configXml = JalteZa.Framework.WebParamUsageType.Optional;
            }
            if (stream.ContainsValue("_configXml")) {
                _configXml = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_configXml", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        // Declares at most one variable: a Guid named after Result, nullable when CanReturnNull is
        // set. A null or empty name yields an empty array.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> list = new List<JalteZa.Core.Data.DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                list.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(System.Guid), false, this.CanReturnNull));
            }
            return list.ToArray();
        }
        // The steps run in order: resolve inputs, resolve endpoint settings, fetch the token,
        // configure the proxy, call, then store the result. Any exception, including the
        // missing-token one, is logged when error logging is on and rethrown with throw, which
        // keeps the original stack trace.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object webParamValue = null;
                string configXml = ((string)(this.configXml.GetValue(data)));
                // Under Ignored usage the resolved value is replaced by webParamValue, which is
                // null. The IsValueType guard rejects value-type parameters, but string is a
                // reference type, so it does not throw here.
                if ((this._usage_Input_configXml != JalteZa.Framework.WebParamUsageType.Ignored)) {
                    if (this.IsDebugEnabled) {
                        if ((configXml != null)) {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "configXml", typeof(string), configXml));
                        }
                        else {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "configXml", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    configXml = ((string)(webParamValue));
                }
                // The as cast yields null rather than throwing when the server name resolves to
                // something other than a string.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " + nsName));
                }
                string url = ((string)(this.Url.GetValue(data)));
                // These are direct casts. Url must resolve to a string or null and UseHTTPS to a
                // bool. Otherwise an InvalidCastException is thrown, or a NullReferenceException
                // when unboxing a null bool, and the catch block handles it.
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
                // A null token stops the run before any proxy is built, so the service is never
                // called without SetAuthentication having been applied.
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
                System.Guid result = webService.CreateResourceTarget(configXml);
                // Stored under the same variable name that GetAddedData declared with type Guid,
                // so later components read it from there.
                data[this.Result] = result;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (Exception ex) {
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + ex.Message));
                }
                throw;
            }
        }
    }
}
