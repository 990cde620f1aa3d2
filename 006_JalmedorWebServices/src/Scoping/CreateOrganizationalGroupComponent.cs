/*
 * Defines a workflow component that calls CreateOrganizationalGroup on a ScopingManagementService
 * web-service proxy and stores the returned Guid in a process variable. Four inputs (name,
 * description, organizationalViewGuid, parentGuid) are each held as a VariableOrValueDataType
 * paired with a WebParamUsageType. RunValidation and Run both branch on that usage value.
 * WriteToStream and ReadFromStream persist the same set of keys, and GetAddedData declares the
 * output variable that Run later fills through data[Result]. At run time the component resolves
 * every input and setting from the IData, builds and authenticates the proxy, picks its Url, calls
 * it, and writes the result.
 */
#pragma warning disable 1591

namespace Jalmedor.WebServices.Scoping {
    using System;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data.DataTypes;
    using System.ComponentModel;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Core.PropertySheets;
    using Alvovio.Workflow.Core;
    
    
    /// <summary>
    /// The category names given on the properties below ("relative url", "inputs", "outputs",
    /// "Others") are the ones these PropertyPageJoin attributes gather into the Configuration and
    /// Advanced pages.
    /// </summary>
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version_702)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [ComponentName("CreateOrganizationalGroupComponent (SMP 7)")]
    public class CreateOrganizationalGroupComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded {
        
        /// <summary>
        /// When false, Run builds the service address through ASDKServiceHelper.GetServiceUrl, and
        /// the Url property stays hidden in the editor by its HideIfValueIs attribute; when true,
        /// the Url value is used as is.
        /// </summary>
        private bool overrideDefaultUrl;
        
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Starts as an int value of 10000, which Run copies into the proxy's Timeout unchanged.
        /// </summary>
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

        /// <summary>
        /// Passed as the last argument of the DataDefinition built in GetAddedData, alongside the
        /// Guid type of the output.
        /// </summary>
        private bool _canReturnNull = false;
        
        private VariableOrValueDataType _name = new VariableOrValueDataType(typeof(string));
        
        /// <summary>
        /// Each input has a usage field like this one. Variable and ValueType select which
        /// validation message is raised when the input is empty, and Ignored makes Run either
        /// discard the value or throw.
        /// </summary>
        private WebParamUsageType _usage_Input_name = WebParamUsageType.ValueType;
        
        private VariableOrValueDataType _description = new VariableOrValueDataType(typeof(string));
        
        private WebParamUsageType _usage_Input_description = WebParamUsageType.ValueType;
        
        private VariableOrValueDataType _organizationalViewGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private WebParamUsageType _usage_Input_organizationalViewGuid = WebParamUsageType.ValueType;
        
        private VariableOrValueDataType _parentGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private WebParamUsageType _usage_Input_parentGuid = WebParamUsageType.ValueType;
        
        /// <summary>
        /// Name of the process variable that receives the Guid; GetAddedData declares it and Run
        /// assigns it.
        /// </summary>
        private string _Result = @"CreateOrganizationalGroupComponentResult";
        
        public CreateOrganizationalGroupComponent() {
            // The If block below isn't required for a working component.  It only 
            // serves the purpose of changing the default data when the component is used 
            // without any altering.
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode) {
            // This default is set and then overwritten at the end of the block by the same address
            // with its host part swapped.
            this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
            string curUrl = @"http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
            string[] Url_parts = curUrl.Split('/');
            // Only index 2 is replaced, so the scheme and the path segments after the host pass
            // through unchanged when the parts are joined again.
            for (int i = 0; i < Url_parts.Length; i++)
            if (i == 2) Url_parts[i] = "localhost";
            this.Url.DefaultValue = String.Join("/", Url_parts);
            }
        }
        
        /// <summary>
        /// Flagged with VariableOrValueNotEmptyRule; Run casts the resolved value straight to int.
        /// </summary>
        [VariableType(typeof(int), false)]
        [VariableOrValueNotEmptyRule()]
        [Category("Others")]
        public VariableOrValueDataType Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        
        /// <summary>
        /// The cast in Run expects GetValue to yield a string or null, matching the string type
        /// declared here.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        // string param!
        public VariableOrValueDataType name {
            get {
                return this._name;
            }
            set {
                this._name = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        
        
        [Category("inputs")]
        [VariableType(typeof(string), false)]
        // string param!
        public VariableOrValueDataType description {
            get {
                return this._description;
            }
            set {
                this._description = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }

        
        
        /// <summary>
        /// Run unboxes the resolved value to System.Guid; when this input is Ignored, Run throws
        /// rather than produce a Guid.
        /// </summary>
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false)]
        // guid param!
        public VariableOrValueDataType organizationalViewGuid {
            get {
                return this._organizationalViewGuid;
            }
            set {
                this._organizationalViewGuid = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        
        
        [Category("inputs")]
        [VariableType(typeof(System.Guid), false)]
        // guid param!
        public VariableOrValueDataType parentGuid {
            get {
                return this._parentGuid;
            }
            set {
                this._parentGuid = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        
        /// <summary>
        /// Unlike the other setters, this one stores the flag without calling IsValid, although
        /// RunValidation reads it when checking Url.
        /// </summary>
        [Category("relative url")]
        [PropertyIndex(0)]
        [DefaultValue(false)]
        public bool OverrideDefaultUrl {
            get { return this.overrideDefaultUrl; }
            set {
                this.overrideDefaultUrl = value;
            }
        }
        
        [Category("relative url")]
        [HideIfValueIs("OverrideDefaultUrl", false)]
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType Url {
            get {
                return this._Url;
            }
            set {
                this._Url = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        
        
        [Category("outputs")]
        [PropertyIndex(0)]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }

            set
            {
                this._canReturnNull = value;

                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        

        
        /// <summary>
        /// Holds a variable name rather than a value. The Guid type in VariableType and the
        /// StringNotEmptyRule constrain what the editor accepts here.
        /// </summary>
        [Category("outputs")]
        [StringNotEmptyRule()]
        [VariableType(typeof(System.Guid), true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Result {
            get {
                return this._Result;
            }
            set {
                this._Result = value;
                // ensure we are valid after this set
                this.IsValid(true);
            }
        }
        
        /// <summary>
        /// Builds one reason per problem found. Inputs in Ignored usage are never reported, and any
        /// other usage that matches neither branch adds nothing.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            // You can change this method to add new validation logic.
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();
            if (!_name.IsFilledIn()) {
                // For Variable usage the reason is created without a BreakLevel argument, whereas
                // the ValueType branch below passes BreakLevel.Save. An empty input therefore gets
                // a different message and level depending on usage.
                if (_usage_Input_name == WebParamUsageType.Variable) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'name\' must be filled in", new string[] {
                    @"name"}));
                }
                else {
                    if (_usage_Input_name == WebParamUsageType.ValueType) {
                        invalidReasonsList.Add(new InvalidReason(this, "\'name\' is empty", BreakLevel.Save, new string[] {
                        @"name"}));
                    }
                }
            }
            if (!_description.IsFilledIn()) {
                if (_usage_Input_description == WebParamUsageType.Variable) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'description\' must be filled in", new string[] {
                    @"description"}));
                }
                else {
                    if (_usage_Input_description == WebParamUsageType.ValueType) {
                        invalidReasonsList.Add(new InvalidReason(this, "\'description\' is empty", BreakLevel.Save, new string[] {
                        @"description"}));
                    }
                }
            }
            if (!_organizationalViewGuid.IsFilledIn()) {
                if (_usage_Input_organizationalViewGuid == WebParamUsageType.Variable) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'organizationalViewGuid\' must be filled in", new string[] {
                    @"organizationalViewGuid"}));
                }
                else {
                    if (_usage_Input_organizationalViewGuid == WebParamUsageType.ValueType) {
                        invalidReasonsList.Add(new InvalidReason(this, "\'organizationalViewGuid\' is empty", BreakLevel.Save, new string[] {
                        @"organizationalViewGuid"}));
                    }
                }
            }
            if (!_parentGuid.IsFilledIn()) {
                if (_usage_Input_parentGuid == WebParamUsageType.Variable) {
                    invalidReasonsList.Add(new InvalidReason(this, "\'parentGuid\' must be filled in", new string[] {
                    @"parentGuid"}));
                }
                else {
                    if (_usage_Input_parentGuid == WebParamUsageType.ValueType) {
                        invalidReasonsList.Add(new InvalidReason(this, "\'parentGuid\' is empty", BreakLevel.Save, new string[] {
                        @"parentGuid"}));
                    }
                }
            }
            // Url is checked only when OverrideDefaultUrl is set. With the flag off, an empty Url
            // passes validation even though Run still hands it to GetServiceUrl.
            if (overrideDefaultUrl &&  !this._Url.IsFilledIn()) {
                invalidReasonsList.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.Save, new string[] {
                        @"Url"}));
                }
            // An empty list means no input produced a reason.
            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Writes each field under its own name as the key. ReadFromStream looks up these exact
        /// strings, so renaming a key here without renaming it there leaves the field at its
        /// constructor default on load.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            // The base data is written first, and ReadFromStream also reads the base first,
            // keeping the two in the same order.
            base.WriteToStream(stream);

            stream.AddValue("_Url", _Url);

            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);



            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", _Result);
            stream.AddValue("_usage_Input_name", this._usage_Input_name);
            stream.AddValue("_name", this._name);
            stream.AddValue("_usage_Input_description", this._usage_Input_description);
            stream.AddValue("_description", this._description);
            stream.AddValue("_usage_Input_organizationalViewGuid", this._usage_Input_organizationalViewGuid);
            stream.AddValue("_organizationalViewGuid", this._organizationalViewGuid);
            stream.AddValue("_usage_Input_parentGuid", this._usage_Input_parentGuid);
            stream.AddValue("_parentGuid", this._parentGuid);
        }

        /// <summary>
        /// Most keys are read only if present, so a stream saved without them keeps the field
        /// initializer values, for example a Timeout of 10000 or an empty Url.
        /// </summary>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            if (stream.ContainsValue("_Url"))
            _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));

            if (stream.ContainsValue("overrideDefaultUrl"))
            overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");

            // Unlike its neighbours, this read and the _Result read below are not guarded by
            // ContainsValue.
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull"))
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_name"))
            {
                this._usage_Input_name = WebParamUsageType.ValueType;
            }
            if (stream.ContainsValue("_name"))
            this._name = (VariableOrValueDataType)stream.GetValue("_name", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_description"))
            {
                this._usage_Input_description = WebParamUsageType.ValueType;
            }
            if (stream.ContainsValue("_description"))
            this._description = (VariableOrValueDataType)stream.GetValue("_description", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_organizationalViewGuid"))
            {
                this._usage_Input_organizationalViewGuid = WebParamUsageType.ValueType;
            }
            if (stream.ContainsValue("_organizationalViewGuid"))
            this._organizationalViewGuid = (VariableOrValueDataType)stream.GetValue("_organizationalViewGuid", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_usage_Input_parentGuid"))
            {
                this._usage_Input_parentGuid = WebParamUsageType.ValueType;
            }
            if (stream.ContainsValue("_parentGuid"))
            this._parentGuid = (VariableOrValueDataType)stream.GetValue("_parentGuid", typeof(VariableOrValueDataType));
        }
        
        /// <summary>
        /// Declares the output variable with type Guid, nullability taken from CanReturnNull. A
        /// null or empty Result yields an empty array, so no variable is added.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {

            System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> list = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
            if (Result != null && Result != ""){
                list.Add(new JalteZa.Core.Data.DataDefinition( Result, typeof(System.Guid), false, CanReturnNull));
            }

            return list.ToArray();
        }
        
        /// <summary>
        /// Resolves every input and setting from data first, then checks the security token, then
        /// builds, authenticates, addresses and calls the proxy. The Guid is written to data only
        /// after the call returns.
        /// </summary>
        public override void Run(JalteZa.Core.Data.IData data) {
            try{
            // Ignored webparams will be null
            object ignoredWebParamValue = null;
            // The value is fetched even for Ignored usage and is replaced afterwards.
            string _name_value = ((string)(this.name.GetValue(data)));
            if ((this._usage_Input_name == WebParamUsageType.Ignored))
            {
            // For string this test is false, so an Ignored name becomes null and is sent to the
            // service as null.
            if (typeof(string).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            // Debug logging is skipped for Ignored inputs; only the else branch logs.
            _name_value = ((string)(ignoredWebParamValue));
            }
            else
            {
            if (base.IsDebugEnabled) {
                if (_name_value != null) {
                    base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "name", typeof(string), _name_value));
                }
                else {
                    base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "name", typeof(string)));
                }
            }
            }
            string _description_value = ((string)(this.description.GetValue(data)));
            if ((this._usage_Input_description == WebParamUsageType.Ignored))
            {
            if (typeof(string).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            _description_value = ((string)(ignoredWebParamValue));
            }
            else
            {
            if (base.IsDebugEnabled) {
                if (_description_value != null) {
                    base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "description", typeof(string), _description_value));
                }
                else {
                    base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "description", typeof(string)));
                }
            }
            }
            // Read and unboxed before the usage check, so a value that isn't a Guid fails here
            // whatever the usage.
            System.Guid _organizationalViewGuid_value = ((System.Guid)(this.organizationalViewGuid.GetValue(data)));
            if ((this._usage_Input_organizationalViewGuid == WebParamUsageType.Ignored))
            {
            // Guid is a value type, so Ignored usage always throws here, and the null unboxing on
            // the next line is never reached.
            if (typeof(System.Guid).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            _organizationalViewGuid_value = ((System.Guid)(ignoredWebParamValue));
            }
            else
            {
            if (base.IsDebugEnabled) {
                base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalViewGuid", typeof(System.Guid), _organizationalViewGuid_value));
            }
            }
            System.Guid _parentGuid_value = ((System.Guid)(this.parentGuid.GetValue(data)));
            if ((this._usage_Input_parentGuid == WebParamUsageType.Ignored))
            {
            if (typeof(System.Guid).IsValueType)
            {
                throw new Exception("ValueType webparam cannot be ignored");
            }
            _parentGuid_value = ((System.Guid)(ignoredWebParamValue));
            }
            else
            {
            if (base.IsDebugEnabled) {
                base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "parentGuid", typeof(System.Guid), _parentGuid_value));
            }
            }
            // The server name is read with "as string", so a non-string value becomes null instead
            // of throwing.
            string nsName = this.NotificationServerName.GetValue(data) as string;
            if(base.IsDebugEnabled){
               base.LogDebug(data, "nsName = " + nsName);
            }

            string _Url = ((string)(this.Url.GetValue(data)));
            // Used only in the GetServiceUrl branch below; with OverrideDefaultUrl set, this flag
            // has no effect on the address.
            bool _use_https = (bool)this.UseHTTPS.GetValue(data);

            if(base.IsDebugEnabled){
               base.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
            }
            
            if(base.IsDebugEnabled){
                base.LogDebug(data, "Url = " + _Url);
            }
            
            int _Timeout = ((int)(this.Timeout.GetValue(data)));

            if (base.IsDebugEnabled){
               base.LogDebug(data, "Timeout = " + _Timeout.ToString());
            }
            
            // Provides the credentials applied to the proxy; every input has already been resolved
            // and logged by this point.
            JalteZa.Components.Default.Security.ProxySecurityToken securityToken = this.GetSecurityToken(data);
            // A missing token stops the run before any proxy is created.
            if (securityToken == null) {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            
            ScopingManagementService ws = new ScopingManagementService();

            // Authentication is applied right after construction, before the Url and Timeout are
            // assigned.
            securityToken.SetAuthentication(ws);
            
            // Uses the overrideDefaultUrl field directly rather than a resolved value, so this
            // choice is fixed at design time.
            if (this.overrideDefaultUrl) {
                ws.Url = _Url;
            } else {
                // The configured Url, the server name and the HTTPS flag all feed the helper,
                // whose result becomes the proxy address.
                ws.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(_Url, nsName, _use_https);
            }
            
            // Receives the resolved Timeout as given, with no range check, so a zero or negative
            // value reaches the proxy unchanged.
            ws.Timeout = _Timeout;

            if (base.IsDebugEnabled){ base.LogDebug(data, "Actual Url = " + ws.Url); }

            // The four values are passed in the same order the inputs are declared above.
            System.Guid _Result = ws.CreateOrganizationalGroup(_name_value, _description_value, _organizationalViewGuid_value, _parentGuid_value);


            // Writes under the variable name held in Result, the same name GetAddedData declared.
            // An empty Result passes validation only as a Save-level reason, so this line can
            // still run with it.
            data[this.Result] = _Result;
            if (base.IsDebugEnabled) {
                base.LogDebug(data, "done!");
            }

            }
            catch(Exception ex){
                // Only the exception message is logged, and only when error logging is enabled.
                if (base.IsErrorEnabled){
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // The bare throw rethrows the same exception with its original stack trace, so
                // callers see the failure from the proxy call or from the checks above.
                throw;
            }
        }
    }
}

#pragma warning restore 1591
