/*
 * Defines a workflow component that reads a collection item Guid and an item-Guids string from the
 * process data and sends them to AddExclusions on a CollectionManagementService proxy. Settings
 * live in VariableOrValueDataType fields shown as property-sheet properties. RunValidation checks
 * those settings, and WriteToStream and ReadFromStream persist them under fixed string keys. Run
 * resolves every input against the supplied data and requires a security token. It then takes the
 * proxy address either from Url as given or from ASDKServiceHelper.GetServiceUrl, depending on
 * OverrideDefaultUrl, and logs and rethrows any exception.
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
    [JalteZa.Core.ComponentNameAttribute("AddExclusion")]
    [System.SerializableAttribute()]
    public class AddExclusionsComponent : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable {
        
        // Decides in Run whether Url is used as the proxy address verbatim. It is a plain bool
        // rather than a VariableOrValueDataType, so it cannot be bound to a process variable.
        private bool overrideDefaultUrl;
        
        // Typed as int with the constant default 10000. Run casts the resolved value to int before
        // assigning it to the proxy's Timeout.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        
        // Usage mode of the collectionItemGuid input. Every assignment in this class sets
        // UseVariableOnly, so in RunValidation an empty input yields a Warning.
        private JalteZa.Framework.WebParamUsageType _usage_Input_collectionItemGuid = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
        
        // Typed as Guid, so Run unboxes the resolved value into a System.Guid. A null value would
        // make that cast throw.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _collectionItemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        
        private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuids = JalteZa.Framework.WebParamUsageType.UseVariableOnly;
        
        // Holds all item identifiers in one string. Run passes it to the service unchanged,
        // without splitting or parsing it.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuids = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // Starts with no default value; only the design-mode branch of the constructor gives it
        // one.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        
        // In design mode, the host of the default service address is replaced with localhost.
        public AddExclusionsComponent() {
            // Outside design mode, Url keeps no default value at all.
            if ((JalteZa.Core.Utilities.DesignMode.IsInDesignMode == true)) {
                // This value is overwritten a few statements below by the localhost form.
                this.Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
                string webReference = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
                string[] splitText = webReference.Split(new char[] {
                            '/'});
                for (int splitIndex = 0; (splitIndex < splitText.Length); splitIndex = (splitIndex + 1)) {
                    if ((splitIndex == 2)) {
                        splitText[splitIndex] = "localhost";
                    }
                }
                string defaultUrl = string.Join("/", splitText);
                this.Url.DefaultValue = defaultUrl;
            }
        }

        // The category Others is joined into the Advanced page by the class attribute, so Timeout
        // appears there rather than under Configuration.
        [JalteZa.Core.VariableTypeAttribute(typeof(int))]
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute()]
        [System.ComponentModel.Category("Others")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout {
            get {
                return this._Timeout;
            }
            // This setter and the ones for collectionItemGuid, itemGuids and Url call
            // IsValid(true) after storing the new value.
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// collectionItemGuid
        /// </summary>
        [JalteZa.Core.VariableTypeAttribute(typeof(System.Guid))]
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
            // Unlike the other setters, this one does not call IsValid, although RunValidation
            // checks Url against this flag.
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
            // Hidden in the property sheet while OverrideDefaultUrl is false, yet Run reads it in
            // both modes, because without the override it is the base passed to GetServiceUrl.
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
            // Each input is examined only when IsFilledIn returns false. The usage mode then
            // chooses the result: MustUseVariable adds a reason with no break level given,
            // UseVariableOnly adds a Warning, and any other mode adds nothing.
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
            // Url is required only when the override is on. With the override off, an empty Url
            // passes this check.
            if (((this.overrideDefaultUrl == true) 
                        && (this._Url.IsFilledIn() == false))) {
                problemsFound.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Warning, new string[] {
                                    "Url"}));
            }
            return problemsFound.GetInvalidReasons();
        }
        
        // Base state is written first, then each field under a key equal to its field name.
        // ReadFromStream looks values up by the same strings, so changing a key on one side only
        // stops saved components from loading that field.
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
        
        // Base state is read first. After that, most fields are read only if their key is present,
        // so a missing key leaves the field's initializer value in place.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if (stream.ContainsValue("_Url")) {
                this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            }
            if (stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
            // Read without a ContainsValue check, so the stream must contain the "_Timeout" key.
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
            // The whole body sits in one try, so any failure, including the missing-token case, is
            // logged and then rethrown with its original stack.
            try {
                // code for getting the webparamvalue 'collectionItemGuid' at the begining of the component run method ---->
                object collectionItemGuidValue = null;
                // GetValue runs before the usage mode is checked, so the value is resolved even
                // when the input is set to Ignore.
                System.Guid collectionItemGuid = ((System.Guid)(this.collectionItemGuid.GetValue(data)));
                if ((this._usage_Input_collectionItemGuid != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if (this.IsDebugEnabled) {
                        if ((true == true)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(System.Guid), collectionItemGuid));
                        }
                    }
                    // <---- code for getting the webparamvalue 'collectionItemGuid' at the begining of the component run method
                } else {
                    // Guid is a value type, so setting Ignore on this input always ends in this
                    // exception.
                    if (typeof(System.Guid).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    collectionItemGuid = ((System.Guid)(collectionItemGuidValue));
                }
                // code for getting the webparamvalue 'itemGuids' at the begining of the component run method ---->
                object itemGuidsValue = null;
                // A null itemGuids is allowed here; the debug log below has a separate message for
                // it.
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
                    // string is not a value type, so an ignored itemGuids becomes null and reaches
                    // the service call as null.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    itemGuids = ((string)(itemGuidsValue));
                }
                // <---- code for getting the webparamvalue 'itemGuids' at the begining of the component run method

                string nsName = (this.NotificationServerName.GetValue(data) as string);
                // nsName comes from NotificationServerName through "as", so a value that is not a
                // string becomes null instead of throwing. Only the GetServiceUrl branch uses it.
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("nsName = " 
                                    + nsName));
                }
                // Read in both modes: it is the full address with the override, and the input to
                // GetServiceUrl without it.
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
                // With the default this is 10000.
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Timeout = " 
                                    + timeout.ToString()));
                }
                // The token is fetched before any proxy exists. Without a token the run stops
                // here, before any service call is made.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
                if ((securityToken == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to t" +
                            "he Notification Server.");
                }

                CollectionManagementService proxy = new CollectionManagementService();
                // Credentials are set on the same proxy instance that makes the call below.
                securityToken.SetAuthentication(proxy);

                // With the override on, nsName and UseHTTPS are resolved and logged but play no
                // part in the address.
                if ((this.overrideDefaultUrl == true)) {
                    proxy.Url = defaultUrl;
                } else {
                    proxy.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(defaultUrl, nsName, useHTTPSValue);
                }

                proxy.Timeout = timeout;
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, ("Actual Url = " 
                                    + proxy.Url));
                }

                // This is the only service call. Any return value is discarded, so the component
                // writes nothing back into the data.
                proxy.AddExclusions(collectionItemGuid, itemGuids);
                if (this.IsDebugEnabled) {
                    this.LogDebug(data, "done!");
                }

            } catch (System.Exception exception2) {
                // Only the message is logged. The exception then goes to the caller unchanged.
                if (this.IsErrorEnabled) {
                    this.LogError(data, ("Exception at Run method with message :" 
                                        + exception2.Message));
                }
                throw;
            }
        }
    }
}
