namespace Jalmedor.TaskComponents {
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Drawing.Design;
    using JalteZa.Framework.TypeConverters;
    using LorveTra;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    
    [HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.Version_7)]
    [ComponentNameAttribute("ExecuteEmailSoftwareproductwithlicensewithin10ofcomplianceComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    public class ExecuteEmailSoftwareproductwithlicensewithin10ofcomplianceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        
        // Serialized under "notificationServerName"; see WriteToStream and ReadFromStream for the
        // matching keys.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType _HTML = new VariableOrValueDataType(typeof(string));
        
        // When false, a null result from the web call is treated as an error in Run.
        private bool _canReturnNull = false;
        
        // This is the default variable name; it is persisted as "_resultName".
        private string _resultName = "ExecuteEmailSoftwareproductwithlicensewithin10ofcompliance_Result";
        
        [PropertyIndexAttribute(1)]
        [DisplayNameAttribute("Notification Server Address")]
        [VariableTypeAttribute(typeof(string), false)]
        [CategoryAttribute("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            // The getter has side effects: it replaces a null field and adds the global server
            // variable whenever nothing is filled in. Simply reading the property therefore
            // changes what is later written to the stream.
            get {
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }
        
        [PropertyIndexAttribute(2)]
        [DisplayNameAttribute("Use HTTPS")]
        [VariableTypeAttribute(typeof(bool), false)]
        [CategoryAttribute("NS Config")]
        public VariableOrValueDataType UseHTTPS {
            // Like NotificationServerName, this getter fills in the global HTTPS variable when
            // nothing is set, so Run always resolves some value unless the global itself is
            // missing.
            get {
                if ((useHttps == null)) {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }
        
        [PropertyIndexAttribute(1)]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableTypeAttribute(typeof(ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        public string SecurityToken {
            // An empty string counts as unset here, just like null, so clearing the property
            // resets it to the global token variable on the next read.
            get {
                if (string.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                _securityToken = value;
                // This setter re-runs validation, while the NotificationServerName and UseHTTPS
                // setters do not.
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(string))]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [DisplayNameAttribute("Run Name")]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType instanceName {
            get {
                return _instanceName;
            }
            set {
                _instanceName = value;
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(string))]
        [VariableOrValueNotEmptyRuleAttribute()]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType TO_EMAIL {
            get {
                return _TO_EMAIL;
            }
            set {
                _TO_EMAIL = value;
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(string))]
        [VariableOrValueNotEmptyRuleAttribute()]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType CC_EMAIL {
            get {
                return _CC_EMAIL;
            }
            set {
                _CC_EMAIL = value;
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(string))]
        [VariableOrValueNotEmptyRuleAttribute()]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType HTML {
            get {
                return _HTML;
            }
            set {
                _HTML = value;
                IsValid(true);
            }
        }
        
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableTypeAttribute(typeof(System.Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [CategoryAttribute("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                this.IsValid(true);
            }
        }
        
        // This override contributes no reasons of its own; the returned list is always empty.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList objInvalidReasonsList = new InvalidReasonsList();
            return objInvalidReasonsList.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            // The raw field is written, not the SecurityToken property, so a null token name is
            // stored as null and is resolved to the default only when read back.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            // The stream key "_NSuseHTTPS" differs from the field name. ReadFromStream reads the
            // same key, so the two methods must be renamed together.
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_TO_EMAIL", this._TO_EMAIL);
            stream.AddValue("_CC_EMAIL", this._CC_EMAIL);
            stream.AddValue("_HTML", this._HTML);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // The token name is read inside a try, so a stream that lacks it still loads. The
            // field then stays null, and the getter later substitutes the global token variable.
            try  {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch  {
            }
            // The HTTPS setting is read only when present. Otherwise the field keeps its
            // initializer value, and the getter adds the global HTTPS variable because that value
            // is not filled in.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the token and HTTPS reads above, this and the following reads are unguarded.
            // Each key must have been written by WriteToStream.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(VariableOrValueDataType))));
            this._TO_EMAIL = ((VariableOrValueDataType)(stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType))));
            this._CC_EMAIL = ((VariableOrValueDataType)(stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType))));
            this._HTML = ((VariableOrValueDataType)(stream.GetValue("_HTML", typeof(VariableOrValueDataType))));
        }
        
        // Resolves every input against the current workflow data, calls the tasks web service
        // once, and stores its reply in the result variable. Any failure is logged at debug level
        // and rethrown.
        public override void Run(IData data) {
            try  {
                // The four string inputs are cast directly, so a resolved value that is not a
                // string throws InvalidCastException here and is handled by the catch below.
                string m_instanceName = ((string)(this.instanceName.GetValue(data)));
                string m_TO_EMAIL = ((string)(this.TO_EMAIL.GetValue(data)));
                string m_CC_EMAIL = ((string)(this.CC_EMAIL.GetValue(data)));
                string m_HTML = ((string)(this.HTML.GetValue(data)));
                string m_NotificationServerAddress = this.NotificationServerName.GetValue(data) as string;
                // Unboxing cast: if UseHTTPS resolves to null or to a non-bool, this throws before
                // any web call is made.
                bool m_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // _securityToken holds the name of a workflow variable, not the token itself. The
                // token object is looked up in the data by that name. The field is read directly,
                // so the "[Global].NSAuthenticationToken" fallback applies only once the
                // SecurityToken getter has run.
                ProxySecurityToken m_securityToken = ((ProxySecurityToken)(data[this._securityToken]));
                TasksService webservice = new TasksService();
                string curResultVariableName = ResultVariableName;
                // The returned value is stored under ResultVariableName. GetAddedData declares
                // that variable as System.Guid, so both places must agree on the type.
                data[curResultVariableName] = webservice.ExecuteEmailSoftwareproductwithlicensewithin10ofcompliance(m_instanceName, m_TO_EMAIL, m_CC_EMAIL, m_HTML, m_NotificationServerAddress, m_securityToken, m_UseHTTPS);
                // Reading this first test: it is true only when the result is null and
                // MethodCanReturnNull is true, so an allowed null simply ends the step.
                if ((((data[curResultVariableName] != null) 
                            || (MethodCanReturnNull == false)) 
                            == false)) {
                    return;
                }
                // Reading this second test: it is true only when the result is null and
                // MethodCanReturnNull is false. A non-null result passes both tests and the step
                // completes normally.
                if ((((data[curResultVariableName] != null) 
                            || MethodCanReturnNull) 
                            == false)) {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception e) {
                // Only the message is logged, at debug level. The bare throw rethrows the original
                // exception with its stack trace, so the workflow still sees the failure,
                // including the null-return exception above.
                LogDebug(data, e.Message);
                throw;
            }
        }
        
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }
    }
    
    [HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.Version_7)]
    [ComponentNameAttribute("GetEmailSoftwareproductwithlicensewithin10ofcomplianceResultsComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrderAttribute(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoinAttribute("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoinAttribute("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoinAttribute("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    public class GetEmailSoftwareproductwithlicensewithin10ofcomplianceResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        // Both Guid inputs default to empty VariableOrValueDataType instances, and Run unboxes
        // them without a null check.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        private string _resultName = "GetEmailSoftwareproductwithlicensewithin10ofcomplianceResults_Result";
        
        [PropertyIndexAttribute(1)]
        [DisplayNameAttribute("Notification Server Address")]
        [VariableTypeAttribute(typeof(string), false)]
        [CategoryAttribute("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            // Same lazy default as in the execute component: an unset address becomes
            // "[Global].NotificationServer" when read.
            get {
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }
        
        [PropertyIndexAttribute(2)]
        [DisplayNameAttribute("Use HTTPS")]
        [VariableTypeAttribute(typeof(bool), false)]
        [CategoryAttribute("NS Config")]
        public VariableOrValueDataType UseHTTPS {
            get {
                if ((useHttps == null)) {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }
        
        [PropertyIndexAttribute(1)]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableTypeAttribute(typeof(ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        public string SecurityToken {
            get {
                // Null or empty falls back to the global token variable name.
                if (string.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                _securityToken = value;
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(System.Guid))]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType instanceGuid {
            get {
                return _instanceGuid;
            }
            set {
                _instanceGuid = value;
                IsValid(true);
            }
        }
        
        [VariableTypeAttribute(typeof(System.Guid))]
        [CategoryAttribute("Input")]
        public VariableOrValueDataType resourceGuid {
            get {
                return _resourceGuid;
            }
            set {
                _resourceGuid = value;
                IsValid(true);
            }
        }
        
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [VariableTypeAttribute(typeof(LorveTra.EmailSoftwareproductwithlicensewithin10ofcomplianceOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [CategoryAttribute("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                this.IsValid(true);
            }
        }
        
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList objInvalidReasonsList = new InvalidReasonsList();
            return objInvalidReasonsList.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }
        
        // Mirrors WriteToStream key for key. Only the token and HTTPS entries tolerate being
        // absent.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            try  {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch  {
            }
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = ((VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType))));
            this._resourceGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType))));
        }
        
        // Resolves the run and resource Guids, then fetches that run's results through the tasks
        // web service into the result variable, using the same null rules as the execute
        // component.
        public override void Run(IData data) {
            try  {
                // Unboxing cast: an unset or null instance Guid throws here, because neither Guid
                // input carries a not-empty rule.
                System.Guid m_instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid m_resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                string m_NotificationServerAddress = this.NotificationServerName.GetValue(data) as string;
                bool m_UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looked up by variable name, exactly as in the execute component. If the variable
                // holds something other than a ProxySecurityToken, the cast throws.
                ProxySecurityToken m_securityToken = ((ProxySecurityToken)(data[this._securityToken]));
                TasksService webservice = new TasksService();
                string curResultVariableName = ResultVariableName;
                data[curResultVariableName] = webservice.GetEmailSoftwareproductwithlicensewithin10ofcomplianceResults(m_instanceGuid, m_resourceGuid, m_NotificationServerAddress, m_securityToken, m_UseHTTPS);
                // Same rule as the execute component: a null result with MethodCanReturnNull set
                // to true returns quietly.
                if ((((data[curResultVariableName] != null) 
                            || (MethodCanReturnNull == false)) 
                            == false)) {
                    return;
                }
                // A null result with MethodCanReturnNull set to false is logged as an error when
                // error logging is enabled, then thrown.
                if ((((data[curResultVariableName] != null) 
                            || MethodCanReturnNull) 
                            == false)) {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception e) {
                LogDebug(data, e.Message);
                throw;
            }
        }
        
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            // The declared type must match the VariableTypeAttribute on ResultVariableName, so
            // downstream steps see the output type in the result variable.
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EmailSoftwareproductwithlicensewithin10ofcomplianceOutput), false));
            return dataDefinitions.ToArray();
        }
    }
}
