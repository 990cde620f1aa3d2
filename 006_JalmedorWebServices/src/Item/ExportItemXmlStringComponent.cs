/*
 * Exposes one call to the item management web service's ExportItemXmlString operation as a
 * workflow component that takes a Guid item identifier and stores the returned string in the
 * process data. Most property setters call IsValid(true), so RunValidation runs again after each
 * designer edit. WriteToStream and ReadFromStream persist the same fields under matching keys, and
 * GetAddedData declares the Result variable so that later steps can see it. At run time, Run
 * resolves each setting against the IData, authenticates a fresh proxy with the process's security
 * token, chooses the endpoint, calls the service and writes the reply under the Result name.
 */
#pragma warning disable 1591

namespace Jalmedor.WebServices.Item {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using System.Collections.Generic;
    using JalteZa.Brareza.ASDKGenerator7;
    using JalteZa.Core;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Adapters;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;

    [PropertyPageOrder(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]
    [ComponentName("ExportItemXmlStringComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.VERSION_7)]
    public class ExportItemXmlStringComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        
        // Defaults to 10000 and is copied unchanged onto the proxy's Timeout in Run, with no unit
        // conversion on the way.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // Controls how Run and RunValidation treat itemGuid. It starts as Value, and
        // ReadFromStream sets it to Value again whenever the key is present.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Value;
        
        // Run unboxes the resolved value straight to Guid, so the cast throws if the value is null
        // or of another type.
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));
        
        // Used verbatim as the endpoint only when overrideDefaultUrl is true. Otherwise it is
        // passed to ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS
        // flag.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Names the data variable that receives the reply. GetAddedData declares it, and Run
        // writes data[Result].
        private string _Result = "ExportItemXmlStringComponentResult";
        
        private bool overrideDefaultUrl = false;
        
        // When false, a null reply makes Run log and throw. When true, a null reply leaves the
        // Result variable unwritten.
        private bool _canReturnNull = false;
        
        public ExportItemXmlStringComponent() {
            // The default Url is built only in design mode. Splitting the address on '/' puts the
            // host at index 2, which is replaced with localhost before the parts are joined again,
            // so the second DefaultValue assignment replaces the first.
            if ((DesignMode.IsInDesignMode == true)) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string serverNameSuffex = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string[] urlParts = serverNameSuffex.Split(new char[] { '/' });
                for (int index = 0; index < urlParts.Length; index++) {
                    if ((index == 2)) {
                        urlParts[index] = "localhost";
                    }
                }
                this.Url.DefaultValue = string.Join("/", urlParts);
            }
        }

        [PropertyIndex(0)]
        [DefaultValue(false)]
        [Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            // This setter does not call IsValid, so the Url check in RunValidation is not
            // re-evaluated when only this flag changes.
            set {
                this.overrideDefaultUrl = value;
            }
        }

        [VariableType(typeof(int), false, false)]
        [Category("Others")]
        [VariableOrValueNotEmptyRule()]
        public VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(Guid), false, false)]
        [Category("inputs")]
        public VariableOrValueDataType itemGuid {
            get {
                return this._itemGuid;
            }
            set {
                this._itemGuid = value;
                this.IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false)]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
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

        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(string), false, true)]
        [Category("outputs")]
        [StringNotEmptyRule()]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                this.IsValid(true);
            }
        }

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
    
        // A missing itemGuid is reported without a severity argument under ObjectReference usage,
        // with SeverityLevel1 under Value usage, and not at all under any other usage. Url is
        // required only while overrideDefaultUrl is set.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            if ((this._itemGuid.IsFilledIn() == false)) {
                if ((this._usage_Input_itemGuid == WebParamUsageType.ObjectReference)) {
                    invalidReasons.Add(new InvalidReason(this, "\'itemGuid\' must be filled in", new string[] {
                                "itemGuid"}));
                }
                else {
                    if ((this._usage_Input_itemGuid == WebParamUsageType.Value)) {
                        invalidReasons.Add(new InvalidReason(this, "\'itemGuid\' is empty", BreakLevel.SeverityLevel1, new string[] {
                                    "itemGuid"}));
                    }
                }
            }
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() == false))) {
                invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.SeverityLevel1, new string[] {
                                "Url"}));
            }
            return invalidReasons.GetInvalidReasons();
        }
        
        // The base state is written first, then each field under a key equal to its field name.
        // ReadFromStream looks up these same keys.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
        }
        
        // Most keys are checked with ContainsValue, so a stream lacking one keeps the field's
        // initializer value. _Timeout and _Result are read without that check.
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
            if (stream.ContainsValue("_usage_Input_itemGuid")) {
                this._usage_Input_itemGuid = WebParamUsageType.Value;
            }
            if (stream.ContainsValue("_itemGuid")) {
                this._itemGuid = ((VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(VariableOrValueDataType))));
            }
        }

        // Returns an empty array when Result is null or empty. Otherwise it returns one string
        // definition named by Result whose nullability follows CanReturnNull.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> addedParams = new List<JalteZa.Core.Data.DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                addedParams.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(string), false, this.CanReturnNull));
            }
            return addedParams.ToArray();
        }

        // Any exception is logged with its message when error logging is on and is then rethrown
        // with a bare throw, which keeps the original stack trace.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object valueIgnored = null;
                Guid local_itemGuid = ((Guid)(this.itemGuid.GetValue(data)));
                if ((this._usage_Input_itemGuid != WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(Guid), local_itemGuid));
                    }
                }
                else {
                    // Guid is a value type, so under Ignore usage this branch always throws and
                    // the null assignment after it is never reached.
                    if (typeof(Guid).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    local_itemGuid = ((Guid)(valueIgnored));
                }
                // The server name and UseHTTPS come from base-class properties and affect the
                // endpoint only when overrideDefaultUrl is false.
                string local_nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + local_nsName);
                }
                string local_Url = ((string)(this.Url.GetValue(data)));
                bool local_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + local_Url);
                }
                int local_Timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + local_Timeout);
                }
                // The token is looked up in the process data, and without one the component fails
                // before any proxy is created.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Credentials are attached to the new proxy before its Url and Timeout are set.
                // Each run creates its own proxy, so no connection state is shared between runs.
                token.SetAuthentication(service);
                if (this.overrideDefaultUrl) {
                    service.Url = local_Url;
                }
                else {
                    service.Url = ASDKServiceHelper.GetServiceUrl(local_Url, local_nsName, local_UseHTTPS);
                }
                 service.Timeout = local_Timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                string local_result = service.ExportItemXmlString(local_itemGuid);
                // A non-null reply is stored under Result. A null reply either throws, when
                // CanReturnNull is false, or leaves any earlier value of that variable in place.
                if ((local_result != null)) {
                    data[this.Result] = local_result;
                }
                else {
                    if (!this.CanReturnNull) {
                        Exception exception = new Exception("Null return is not allowed");
                        if (this.IsErrorEnabled) {
                            this.LogError(data, exception);
                        }
                        throw exception;
                    }
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (Exception exc) {
                if (this.IsErrorEnabled) {
                    this.LogError(data, "Exception at Run method with message :" + exc.Message);
                }
                throw;
            }
        }
    }
}
