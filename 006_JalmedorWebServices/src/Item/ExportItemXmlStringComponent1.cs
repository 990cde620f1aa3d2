/*
 * Exposes the item management web service's ExportItemXmlString operation as a workflow component
 * whose item identifier is a string variable, writing the returned string into the process data.
 * Most property setters call IsValid(true), so RunValidation runs after designer edits.
 * WriteToStream and ReadFromStream pair up by key name, and GetAddedData tells the process which
 * variable Run will fill. Run resolves the inputs from the IData, requires a security token,
 * builds and authenticates a proxy, picks either the literal Url or a helper-built endpoint, and
 * applies the null-reply rule before storing the result.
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
    [ComponentName("ExportItemXmlStringComponent1 (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.VERSION_7)]
    public class ExportItemXmlStringComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        
        // Boxed default of 10000. It is unboxed to int in Run and assigned to the proxy's Timeout
        // as is.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // Decides whether itemGuid is logged and sent, or replaced with null under Ignore. It
        // begins as Value, and ReadFromStream resets it to Value when its key is stored.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Value;
        
        // Typed as string, so a null resolved value passes the cast in Run and is sent to the
        // service as null.
        private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
        
        // Becomes the proxy's Url directly when overrideDefaultUrl is true. Otherwise it is only
        // an input to ASDKServiceHelper.GetServiceUrl.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        // Variable name for the reply. GetAddedData declares it as a string and Run writes
        // data[Result] under it.
        private string _Result = "ExportItemXmlStringComponent1Result";
        
        private bool overrideDefaultUrl = false;
        
        // Governs both the declared nullability in GetAddedData and whether a null reply from the
        // service throws in Run.
        private bool _canReturnNull = false;
        
        public ExportItemXmlStringComponent1() {
            // Outside design mode the Url keeps an empty default, so at run time it only has a
            // value if one was set or loaded from the stream.
            if ((DesignMode.IsInDesignMode == true)) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                string serverNameSuffex = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
                // Splitting on '/' gives "http:", "", host, "brareza", and so on, so index 2 is
                // the host.
                string[] urlParts = serverNameSuffex.Split(new char[] { '/' });
                for (int index = 0; index < urlParts.Length; index++) {
                    if ((index == 2)) {
                        urlParts[index] = "localhost";
                    }
                }
                // Rejoining with '/' restores the empty segment after "http:", so the result keeps
                // its double slash with the host swapped.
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
            set {
                // Changing this flag does not call IsValid, so the Url requirement in
                // RunValidation is checked again only on the next validation.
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

        [VariableType(typeof(string), false, false)]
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
    
        // An empty itemGuid gives a reason with no severity argument under ObjectReference usage,
        // a SeverityLevel1 reason under Value usage, and nothing under other usages. An empty Url
        // matters only when overrideDefaultUrl is true.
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
        
        // The base class writes first. Each key matches its field name, and ReadFromStream depends
        // on those exact keys.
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
        
        // Optional keys fall back to the field initializers when absent. _Timeout and _Result are
        // fetched unconditionally, with no ContainsValue guard.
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

        // Yields zero definitions when Result is null or empty, so no variable is added. Otherwise
        // it yields one string definition, nullable exactly when CanReturnNull is true.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> addedParams = new List<JalteZa.Core.Data.DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                addedParams.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(string), false, this.CanReturnNull));
            }
            return addedParams.ToArray();
        }

        // Errors from any step are logged with their message when error logging is enabled and
        // rethrown with a bare throw, so callers see the original exception.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                object valueIgnored = null;
                string local_itemGuid = ((string)(this.itemGuid.GetValue(data)));
                if ((this._usage_Input_itemGuid != WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        // A null itemGuid is logged with its own message instead of being
                        // formatted as an empty value.
                        if ((local_itemGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), local_itemGuid));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                        }
                    }
                }
                else {
                    // String is a reference type, so this check is false and Ignore usage sends
                    // null to the service instead of throwing.
                    if (typeof(string).IsValueType) {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    local_itemGuid = ((string)(valueIgnored));
                }
                // Server name and UseHTTPS are read on every run but only feed GetServiceUrl in
                // the non-override branch.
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
                // A null token stops the run here, before the proxy exists, with a message asking
                // for a token-creating step.
                ProxySecurityToken token = this.GetSecurityToken(data);
                if ((token == null)) {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                ItemManagementService service = new ItemManagementService();
                // Authentication goes onto the new proxy first. The later Url and Timeout
                // assignments do not depend on the token.
                token.SetAuthentication(service);
                if (this.overrideDefaultUrl) {
                    service.Url = local_Url;
                }
                else {
                    // Default endpoint path: the helper combines the Url value, the resolved
                    // server name and the HTTPS flag into the final address, which is logged as
                    // Actual Url when debug logging is on.
                    service.Url = ASDKServiceHelper.GetServiceUrl(local_Url, local_nsName, local_UseHTTPS);
                }
                 service.Timeout = local_Timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                string local_result = service.ExportItemXmlString(local_itemGuid);
                // A non-null reply is stored. A null reply throws after logging when CanReturnNull
                // is false, and otherwise is skipped, so the variable keeps whatever value it
                // already had.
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
