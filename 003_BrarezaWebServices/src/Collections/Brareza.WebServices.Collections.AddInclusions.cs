/*
 * Defines a workflow component that reads a collection item identifier and an item-Guids string,
 * both as strings, and passes them to AddInclusions on a CollectionManagementService proxy. Its
 * properties wrap VariableOrValueDataType fields, which RunValidation checks and WriteToStream and
 * ReadFromStream save and restore by name. At run time each value is resolved against the process
 * data and a security token is required. The proxy address is then either taken directly from Url
 * or built by ASDKServiceHelper.GetServiceUrl from Url, the notification server name and the
 * UseHTTPS flag. Failures are logged when error logging is enabled and rethrown.
 */
namespace Brareza.WebServices.Collections {
    
    
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
            "relative url",
            "headers",
            "inputs",
            "outputs"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Params Usage", new string[] {
            "input params",
            "output params"})]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Advanced",
            "Params Usage",
            "Notification Server",
            "Settings"})]
    [JalteZa.Core.ComponentCategoryAttribute("Brareza.Web Services.Collections")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentNameAttribute("AddInclusion")]
    [System.SerializableAttribute()]
    public class AddInclusionsComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        
        // When true, Run assigns Url to the proxy unchanged. As a plain bool, it is fixed at
        // design time and cannot come from a process variable.
        private bool overrideDefaultUrl;
        
        // An int with the constant default 10000, which Run casts back to int before giving it to
        // the proxy.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        
        // Every assignment in this class sets this to UseVariableOnly, so in RunValidation an
        // empty collectionItemGuid produces a Warning.
        private JalteZa.Framework.WebParamUsageType _usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
        
        // Typed as string here, so Run gets a string that may be null. A cast to Guid would throw
        // on null instead.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
        
        // The whole item list travels as one string; nothing in this class parses it.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Has no default until the design-mode constructor branch sets one.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // In design mode, the default service address has its host part replaced with
        // localhost.
        public AddInclusionsComponent1() {
            // At run time, outside design mode, this branch is skipped and Url keeps no default.
            if ((JalteZa.Core.Utilities.DesignMode.IsInDesignMode == true)) {
                // This value is replaced by the rewritten address at the end of this branch.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
                string webReference = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
                // Splitting on '/' gives "http:", "", host, "brareza", "asdk.ns",
                // "CollectionManagementService.asmx", so index 2 is always the host.
                string[] splitText = webReference.Split(new char[] {
                            '/'});
                for (int splitIndex = 0; (splitIndex < splitText.Length); splitIndex = (splitIndex + 1)) {
                    if ((splitIndex == 2)) {
                        splitText[splitIndex] = "localhost";
                    }
                }
                // Joining with '/' puts back the separators removed by Split, including the empty
                // part that forms "//".
                string defaultUrl = string.Join("/", splitText);
                this.Url.DefaultValue = defaultUrl;
            }
        }

        // Category Others is merged into the Advanced page by the class-level PropertyPageJoin
        // attribute.
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        [JalteZa.Core.VariableTypeAttribute(typeof(int))]
        [System.ComponentModel.Category("Others")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            // This setter and those of collectionItemGuid, itemGuids and Url each call
            // IsValid(true) right after the assignment.
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// collectionItemGuid
        /// </summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType collectionItemGuid {
            get {
                return this._collectionItemGuid;
            }
            set {
                this._collectionItemGuid = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// itemGuids
        /// </summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [System.ComponentModel.Category("inputs")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuids {
            get {
                return this._itemGuids;
            }
            set {
                this._itemGuids = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Ovveride Default Url param
        /// </summary>
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(0)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("relative url")]
        public bool OverrideDefaultUrl {
            get {
                return this.overrideDefaultUrl;
            }
            // This setter does not call IsValid, even though the Url check in RunValidation
            // depends on this flag.
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        /// <summary>
        /// Url param
        /// </summary>
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [JalteZa.Core.Utilities.PropertySheets.HideIfValueIsAttribute("OverrideDefaultUrl", false)]
        [System.ComponentModel.Category("relative url")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url {
            // Shown only while OverrideDefaultUrl is true, but Run always reads it, since without
            // the override it is the base address handed to GetServiceUrl.
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Here you add code for custom validation of connections and parameters
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation() {
            // Inputs are checked only when IsFilledIn is false. MustUseVariable then adds a reason
            // with no break level given, UseVariableOnly adds a Warning, and any other usage mode
            // adds nothing.
            JalteZa.Framework.InvalidReasonsList problemsFound = new JalteZa.Framework.InvalidReasonsList();
                
            // code for checking that input webparam 'collectionItemGuid' is filled in ---->
            if ((this._collectionItemGuid.IsFilledIn() == false)) {
                    
                // code for checking that webparam 'collectionItemGuid' has usage input ---->
                if ((this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.MustUseVariable)) {
                    problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' must be filled in", new string[] {
                                        "collectionItemGuid"}));

                        // code for checking that webparam 'collectionItemGuid' has usage input ---->
                } else {
                    if ((this._usage_Input_collectionItemGuid == JalteZa.Framework.WebParamUsageType.UseVariableOnly)) {
                        problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'collectionItemGuid\' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] {
                                        "collectionItemGuid"}));
                            // <---- code for checking that webparam 'collectionItemGuid' has usage input
                        }
                            // <---- code for checking that webparam 'collectionItemGuid' has usage input
                        }
                            // <---- code for checking that input webparam 'collectionItemGuid' is filled in
                        }
            
            // code for checking that input webparam 'itemGuids' is filled in ---->
            if ((this._itemGuids.IsFilledIn() == false)) {
                    
                // code for checking that webparam 'itemGuids' has usage input ---->
                if ((this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.MustUseVariable)) {
                    problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' must be filled in", new string[] {
                                        "itemGuids"}));

                        // code for checking that webparam 'itemGuids' has usage input ---->
                } else {
                    if ((this._usage_Input_itemGuids == JalteZa.Framework.WebParamUsageType.UseVariableOnly)) {
                        problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'itemGuids\' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] {
                                        "itemGuids"}));
                            // <---- code for checking that webparam 'itemGuids' has usage input
                        }
                            // <---- code for checking that webparam 'itemGuids' has usage input
                        }
                            // <---- code for checking that input webparam 'itemGuids' is filled in
                        }
            // An empty Url is flagged only when the override is on. Otherwise the address comes
            // from GetServiceUrl, and no check is made here.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() == false))) {
                problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Warning, new string[] {
                                    "Url"}));
            }
            return problemsFound.GetInvalidReasons();
        }
        
        // The key strings written here must match those read in ReadFromStream. Base state goes
        // first on both sides.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid);
            stream.AddValue("_collectionItemGuid", this._collectionItemGuid);
            stream.AddValue("_usage_Input_itemGuids", this._usage_Input_itemGuids);
            stream.AddValue("_itemGuids", this._itemGuids);
        }
        
        // Most fields are restored only if their key is present, so streams without a key keep the
        // field's initializer value.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // No ContainsValue check here, so "_Timeout" must be present in the stream.
            this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            if (stream.ContainsValue("_usage_Input_collectionItemGuid")) {
                this._usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
            }
            if (stream.ContainsValue("_collectionItemGuid")) {
                this._collectionItemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_collectionItemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("_usage_Input_itemGuids")) {
                this._usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
            }
            if (stream.ContainsValue("_itemGuids")) {
                this._itemGuids = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuids", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
        }

        /// <summary>
        /// this is where your component performs it's work
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data) {
            // Everything below runs inside one try, so any exception is logged and rethrown with
            // "throw;", which keeps its stack trace.
            try {
                // code for getting the webparamvalue 'collectionItemGuid' at the begining of the component run method ---->
                object collectionItemGuidValue = null;
                // Resolved before the usage mode is checked, so GetValue runs even if the input is
                // ignored.
                string collectionItemGuid = ((string)(this.collectionItemGuid.GetValue(data)));
                if ((this._usage_Input_collectionItemGuid != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        if ((collectionItemGuid != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), collectionItemGuid));
                        } else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string)));
                        }
                    }
                    // <---- code for getting the webparamvalue 'collectionItemGuid' at the begining of the component run method
                } else {
                    // string is a reference type, so this check never throws. An ignored
                    // collectionItemGuid therefore becomes null.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    collectionItemGuid = ((string)(collectionItemGuidValue));
                }
                // code for getting the webparamvalue 'itemGuids' at the begining of the component run method ---->
                object itemGuidsValue = null;
                // Resolved the same way as collectionItemGuid; a null result is logged with its
                // own message.
                string itemGuids = ((string)(this.itemGuids.GetValue(data)));
                if ((this._usage_Input_itemGuids != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        if ((itemGuids != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), itemGuids));
                        } else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
                        }
                    }
                    // <---- code for getting the webparamvalue 'itemGuids' at the begining of the component run method
                } else {
                    // As above, an ignored itemGuids becomes null instead of throwing.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    itemGuids = ((string)(itemGuidsValue));
                }
                // <---- code for getting the webparamvalue 'itemGuids' at the begining of the component run method

                string nsName = (this.NotificationServerName.GetValue(data) as string);
                // nsName is read with "as", so a value that is not a string gives null. It matters
                // only when the address is built by GetServiceUrl.
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " 
                                    + nsName));
                }
                // Used as the full address with the override and as the base for GetServiceUrl
                // without it.
                string defaultUrl = ((string)(this.Url.GetValue(data)));
                // Unboxing to bool throws if UseHTTPS resolves to null.
                bool useHTTPSValue = ((bool)(this.UseHTTPS.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("overrideDefaultUrl = " 
                                    + this.overrideDefaultUrl));
                }
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Url = " 
                                    + defaultUrl));
                }
                // Equals 10000 unless Timeout was configured otherwise.
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " 
                                    + timeout.ToString()));
                }
                // Without a token the run ends here with an exception, before a proxy is created
                // or any call is made.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to t" +
                            "he Notification Server.");
                }

                CollectionManagementService proxy = new CollectionManagementService();
                // Authentication is applied to this same proxy instance, which later makes the
                // AddInclusions call.
                securityToken.SetAuthentication(proxy);

                // With the override on, nsName and UseHTTPS are read but do not affect the
                // address.
                if ((this.overrideDefaultUrl == true)) {
                    proxy.Url = defaultUrl;
                } else {
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(defaultUrl, nsName, useHTTPSValue);
                }

                // Set after the address is chosen and before the call, so it applies to the
                // AddInclusions request.
                proxy.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " 
                                    + proxy.Url));
                }

                // The one service call in this component. Nothing it returns is kept or written
                // back to the data.
                proxy.AddInclusions(collectionItemGuid, itemGuids);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }

            } catch (System.Exception exception2) {
                // Only the exception message is logged, not its type or stack. The rethrow below
                // leaves the exception intact for the caller.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" 
                                        + exception2.Message));
                }
                throw;
            }
        }
    }
}
