/*
 * Fetches the systems related to a given LorveTra.System object and stores them in the workflow
 * data. Run resolves the input system, the Notification Server address, the HTTPS flag and the
 * token variable against the current data, then calls
 * LorveTra.ResourceService.GetSystemsForSystem. It puts the returned array under
 * ResultVariableName and rejects a null result unless MethodCanReturnNull is set. The NS property
 * getters write global-variable defaults into their fields, so these defaults become part of what
 * WriteToStream saves. GetAddedData announces the output variable to the designer.
 */
namespace Jalmedor.ResourceComponents {
    using JalteZa.Core;
    using System;
    using JalteZa.Framework;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Design;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    
    /// <summary>
    /// These attributes set the designer category, display name, icon, a version condition on
    /// whether the component is shown, and the page grouping and order of property categories.
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.System")]
    [JalteZa.Core.ComponentNameAttribute("GetSystemsForSystem (SMP 7)")]
    [JalteZa.Core.ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Brareza_NS_6_0)]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new string[] {
                "headers",
                "Input",
                "Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new string[] {
                "Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new string[] {
                "NS Config",
                "Authentication"})]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new string[] {
                "Input",
                "Output",
                "Notification Server",
                "Settings"})]
    public class GetSystemsForSystemComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, JalteZa.Framework.IValidWithNofication {
        
        // Holds a variable name, not a token; Run uses it as a key into the data.
        private string _securityToken;
        
        // Decides whether a null service result is accepted. Run and GetAddedData both read it.
        private bool _canReturnNull;
        
        // The server address and HTTPS holders start empty; their getters fill them with global
        // defaults.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // The input system object passed to the service as is. Its getter adds no default.
        private VariableOrValueDataType _system = new VariableOrValueDataType(typeof(LorveTra.System));
        
        // The default output variable name, which the setter or ReadFromStream replaces.
        private string _resultName = "GetSystemsForSystem_Result";
        
        public GetSystemsForSystemComponent() {
        }
        
        [CategoryAttribute("NS Config")]
        [DisplayName("Notification Server Address")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                // Guards against null stored through the setter.
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When unfilled, the holder is pointed at [Global].NotificationServer. The change
                // stays in the field and is saved by WriteToStream.
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }
        
        [CategoryAttribute("NS Config")]
        [DisplayName("Use HTTPS")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        [JalteZa.Core.VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // An unset HTTPS flag defaults to [Global].NSUsesHTTPS, stored back into the
                // field.
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        [CategoryAttribute("Authentication")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [EditorAttribute(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken {
            get {
                // Null or empty both fall back to the global token variable name.
                if ((string.IsNullOrEmpty(this._securityToken) == true)) {
                    // The default stays in the field, so WriteToStream saves it after any read of
                    // the property.
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [JalteZa.Core.VariableType(typeof(LorveTra.System))]
        public VariableOrValueDataType system {
            get {
                return this._system;
            }
            set {
                this._system = value;
                // Each input setter revalidates, but RunValidation reports nothing.
                this.IsValid(true);
            }
        }
        
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        
        [CategoryAttribute("Output")]
        [StringNotEmptyRule()]
        [EditorAttribute(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(LorveTra.System), true, true)]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        
        protected override InvalidReason[] RunValidation() {
            // No checks are added, so the returned array is empty.
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS holder's key, _NSuseHTTPS, differs from its field name. ReadFromStream
            // must use the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_system", this._system);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A missing or unreadable token is ignored. A null or empty field then falls back to
            // the global name in the getter.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Only this key is optional; without it the initializer's holder is kept.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._system = ((VariableOrValueDataType)(stream.GetValue("_system", typeof(VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // A direct cast, so a value of another type throws. The server name uses as and
                // yields null instead.
                LorveTra.System local_system = ((LorveTra.System)(this.system.GetValue(data)));
                string local_notificationServerName = (NotificationServerName.GetValue(data) as string);
                // Unboxing to bool throws if the holder resolves to null.
                bool local_useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The token is fetched from the data by the variable name in SecurityToken.
                ProxySecurityToken local_securityToken = ((ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService service = new LorveTra.ResourceService();
                string variableName = this.ResultVariableName;
                // The result goes into the data before the null check, so a rejected null is still
                // written there.
                data[variableName] = service.GetSystemsForSystem(local_system, local_notificationServerName, local_securityToken, local_useHTTPS);
                if ((data[variableName] == null) && this.MethodCanReturnNull) {
                    return;
                }
                // The exception is logged as an error only when error logging is enabled, but it
                // is thrown either way.
                if (((data[variableName] == null) && (this.MethodCanReturnNull == false))) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) {
                        this.LogError(data, ex);
                    }
                    throw ex;
                }
            }
            catch (Exception e) {
                // Every failure, including the null-return exception, is also logged at debug
                // level, then rethrown with its stack trace kept.
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        // Declares the output variable as System[] under ResultVariableName. A true
        // MethodCanReturnNull selects the constructor with an extra trailing true.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            List<JalteZa.Core.Data.DataDefinition> addedData = new List<JalteZa.Core.Data.DataDefinition>();
            if (this.MethodCanReturnNull) {
                addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true, true));
            }
            else {
                addedData.Add(new JalteZa.Core.Data.DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true));
            }
            return addedData.ToArray();
        }
    }
}
