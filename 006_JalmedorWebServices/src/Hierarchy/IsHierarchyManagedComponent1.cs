/*
 * Asks a HierarchyManagementService web service whether an item is hierarchy managed. The item is
 * identified by a string, and the boolean answer is stored in the process data. Designers set its
 * inputs through property sheet pages, and most setters call IsValid(true) after storing a value.
 * RunValidation reports an empty itemGuid or a missing override Url. WriteToStream and
 * ReadFromStream persist the fields under matching keys. GetAddedData declares the output variable
 * named by Result, and Run resolves every input against the process data, builds and authenticates
 * the service proxy, calls it with the string and writes the answer under that name.
 */
namespace Jalmedor.WebServices.Hierarchy {
    
    
    /// <summary>
    /// These attributes hide the component unless the matching server version is registered, and
    /// gather the property categories used below into named pages shown in a fixed order.
    /// </summary>
    [global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP)]
    [global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [global::JalteZa.Core.ComponentNameAttribute("IsHierarchyManagedComponent1 (SMP 7)")]
    public class IsHierarchyManagedComponent1 : global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid {
        
        // When true, Run sends the call to the Url value as given; when false, that value goes
        // through ASDKServiceHelper.GetServiceUrl together with the server name and the HTTPS
        // flag.
        private bool overrideDefaultUrl;
        
        // Passed as the last argument of the DataDefinition built in GetAddedData for the Result
        // variable.
        private bool _canReturnNull;
        
        // Int value with a default of 10000, resolved in Run and assigned unchanged to
        // service.Timeout.
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), ((object)(10000)));
        
        // No property exposes this field. It chooses how RunValidation reacts to an empty itemGuid
        // and whether Run logs the value or replaces it with null.
        private global::JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = global::JalteZa.Framework.WebParamUsageType.AllowByRef;
        
        // Typed as string, so Run casts the resolved value to string, and the service receives the
        // text unparsed.
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuid = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Name of the process variable that receives the boolean answer; it is both the key
        // written in Run and the name declared in GetAddedData.
        private string _Result = "IsHierarchyManagedComponent1Result";
        
        // Only in design mode, this gives Url a default that points at the service path on
        // localhost; at run time the field keeps its empty initializer.
        public IsHierarchyManagedComponent1() {
            if (global::JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
                this .Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string baseUrl = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
                string[] baseParams = baseUrl.Split('/');
                for (int cnt = 0; (cnt < baseParams.Length); cnt = (cnt + 1)) {
                    if ((cnt == 2)) {
                        baseParams[cnt] = "localhost";
                    }
                }
                string newUrl = string.Join("/", baseParams);
                // Overwrites the default assigned at the top of the block with the localhost form.
                this .Url.DefaultValue = newUrl;
            }
        }
        
        [global::System.ComponentModel.Category("Others")]
        [global::JalteZa.Core.VariableType(typeof(int), false, false)]
        [global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this ._Timeout;
            }
            set {
                this ._Timeout = value;
                this.IsValid(true);
            }
        }
        
        [global::JalteZa.Core.VariableType(typeof(string), false, false)]
        [global::System.ComponentModel.Category("inputs")]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuid {
            get {
                return this ._itemGuid;
            }
            set {
                this ._itemGuid = value;
                this.IsValid(true);
            }
        }
        
        // Unlike the other setters, this one stores the flag without calling IsValid(true).
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::System.ComponentModel.Category("relative url")]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(0)]
        public bool OverrideDefaultUrl {
            get {
                return this .overrideDefaultUrl;
            }
            set {
                this .overrideDefaultUrl = value;
            }
        }
        
        // Hidden in the sheet while OverrideDefaultUrl is false, but Run still resolves it and
        // passes it to GetServiceUrl in that case.
        [global::System.ComponentModel.Category("relative url")]
        [global::JalteZa.Core.VariableType(typeof(string), false, false)]
        [global::JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
        [global::JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            get {
                return this ._Url;
            }
            set {
                this ._Url = value;
                this.IsValid(true);
            }
        }
        
        [global::JalteZa.Core.PropertySheets.PropertyIndex(0)]
        [global::System.ComponentModel.Category("outputs")]
        public bool CanReturnNull {
            get {
                return this ._canReturnNull;
            }
            set {
                this ._canReturnNull = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Stores the result of the call.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("outputs")]
        [global::System.ComponentModel.EditorAttribute(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableType(typeof(bool), false, true)]
        [global::JalteZa.Framework.StringNotEmptyRuleAttribute()]
        public string Result {
            get {
                return this ._Result;
            }
            set {
                this ._Result = value;
                this.IsValid(true);
            }
        }
        // Collects reasons in a list and returns them as an array; an empty array means no reason
        // was found.
        protected override global::JalteZa.Framework.InvalidReason[] RunValidation() {
            global::JalteZa.Framework.InvalidReasonsList invalidReasonsList = new global::JalteZa.Framework.InvalidReasonsList();
            if ((this._itemGuid.IsFilledIn() == false)) {
                // A Required parameter left empty gives a reason with no break level, while
                // AllowByRef gives only a BreakLevel.Low reason; any other usage adds nothing.
                if ((this._usage_Input_itemGuid == global::JalteZa.Framework.WebParamUsageType.Required)) {
                    invalidReasonsList.Add(new global::JalteZa.Framework.InvalidReason(this, "\'itemGuid\' must be filled in", new string[] {
                                "itemGuid"}));
                }
                else {
                    if ((this._usage_Input_itemGuid == global::JalteZa.Framework.WebParamUsageType.AllowByRef)) {
                        invalidReasonsList.Add(new global::JalteZa.Framework.InvalidReason(this, "\'itemGuid\' is empty", global::JalteZa.Framework.BreakLevel.Low, new string[] {
                                    "itemGuid"}));
                    }
                }
            }
            // An empty Url only matters when the override is on, because otherwise Run builds the
            // address through GetServiceUrl.
            if ((this.overrideDefaultUrl && (this._Url.IsFilledIn() == false))) {
                invalidReasonsList.Add(new global::JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", global::JalteZa.Framework.BreakLevel.Low, new string[] {
                            "Url"}));
            }
            return invalidReasonsList.GetInvalidReasons();
        }
        
        // Each key written here must match the key ReadFromStream looks up, and the base fields
        // are written first.
        public override void WriteToStream(global::JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
        }
        
        // Keys checked with ContainsValue keep their field initializer values when absent; for
        // example, a stream without "overrideDefaultUrl" leaves the override off. "_Timeout" and
        // "_Result" are read without that check.
        public override void ReadFromStream(global::JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this ._Url = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            this ._Timeout = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_canReturnNull")) {
                this ._canReturnNull = stream.GetBoolean("_canReturnNull");
            }
            this ._Result = ((string)(stream.GetValue("_Result", typeof(string))));
            if (stream.ContainsValue("_usage_Input_itemGuid")) {
                this ._usage_Input_itemGuid = global::JalteZa.Framework.WebParamUsageType.AllowByRef;
            }
            if (stream.ContainsValue("_itemGuid")) {
                this ._itemGuid = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }
        
        // Returns one definition of type bool named by Result, or an empty array when Result is
        // null or "", so no output variable is declared.
        public global::JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition> data = new global::System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
            if (((this.Result != null) 
                        && (this.Result != ""))) {
                data.Add(new global::JalteZa.Core.Data.DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
            }
            return data.ToArray();
        }
        
        // Runs in a fixed order: resolve the inputs, check for a token, build the proxy, then call
        // it. Any exception is logged if error logging is on and rethrown unchanged.
        public override void Run(global::JalteZa.Core.Data.IData data) {
            try {
                object ignoredDefaultValue = null;
                // A null value passes this cast, and the debug branch below logs it as NULL
                // instead of formatting it.
                string itemGuid = ((string)(this.itemGuid.GetValue(data)));
                if ((this._usage_Input_itemGuid != global::JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        if ((itemGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), itemGuid));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                        }
                    }
                }
                else {
                    // String is a reference type, so this check never throws; under Ignore, the
                    // item value is replaced with null and that null is sent to the service.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    itemGuid = ((string)(ignoredDefaultValue));
                }
                // The 'as' cast yields null when the resolved value is not a string.
                string nsName = (this.NotificationServerName.GetValue(data) as string);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                string url = ((string)(this.Url.GetValue(data)));
                // UseHTTPS only affects the address when the override is off.
                bool useSSL = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Url = " + url);
                }
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Timeout = " + timeout);
                }
                global::JalteZa.Components.Default.Security.ProxySecurityToken token = this.GetSecurityToken(data);
                // Stops before any network call when no earlier step has supplied credentials.
                if ((token == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                HierarchyManagementService service = new HierarchyManagementService();
                // Credentials are attached before the address and timeout are set; neither of
                // those depends on the token.
                token.SetAuthentication(service);
                if (this.overrideDefaultUrl) {
                    service.Url = url;
                }
                else {
                    // Example: with the override off, the designer Url, the resolved server name
                    // and the HTTPS flag are combined by the helper, and the result is what
                    // "Actual Url" logs.
                    service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useSSL);
                }
                service.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "Actual Url = " + service.Url);
                }
                // The string goes to the service as is, so parsing and format checks of the
                // identifier happen on the service side, not here.
                bool returnValue = service.IsHierarchyManaged(itemGuid);
                // Writes the answer into the process data under the name in Result, which
                // GetAddedData declared as bool.
                data[this.Result] = returnValue;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (System.Exception e) {
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" + e.Message));
                }
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
