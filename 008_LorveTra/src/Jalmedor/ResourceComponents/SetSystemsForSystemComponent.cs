/*
 * Sends a set of systems to be stored as the related systems of a parent system. Run resolves the
 * systems array, the parent system, the Notification Server address, the HTTPS flag and the token
 * variable from the process data, then calls LorveTra.ResourceService.SetSystemsForSystem. It
 * writes nothing back to the data, and GetAddedData accordingly declares no variables. The NS
 * property getters point unfilled holders at global variables and keep that default in the fields.
 * WriteToStream and ReadFromStream persist every setting under fixed keys.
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
    /// These attributes set the designer category, name, icon, a version condition on whether the
    /// component is shown, and how property categories form pages and in what order.
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.System")]
    [JalteZa.Core.ComponentNameAttribute("SetSystemsForSystem (SMP 7)")]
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
    public class SetSystemsForSystemComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, JalteZa.Framework.IValidWithNofication {
        
        // The name of the data variable holding the ProxySecurityToken; Run uses it as a key into
        // the data.
        private string _securityToken;
        
        // The server address and HTTPS holders start empty, and their getters supply
        // global-variable defaults.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // An ArrayBuilderDataType collects several System values into the array sent as the child
        // list.
        private ArrayBuilderDataType _systems = new ArrayBuilderDataType(typeof(LorveTra.System));
        
        // The system whose related systems are being set. No default variable is supplied for it.
        private VariableOrValueDataType _parentSystem = new VariableOrValueDataType(typeof(LorveTra.System));
        
        public SetSystemsForSystemComponent() {
        }
        
        [CategoryAttribute("NS Config")]
        [DisplayName("Notification Server Address")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                // Recreates the holder if null was assigned through the setter.
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unfilled address is pointed at [Global].NotificationServer. Because this
                // changes the field, the default is then persisted.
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
                // Same pattern: an unset flag defaults to [Global].NSUsesHTTPS.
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
                // A null or empty name falls back to the global token variable, and the result is
                // stored in the field.
                if ((string.IsNullOrEmpty(this._securityToken) == true)) {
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
        [JalteZa.Core.VariableType(typeof(LorveTra.System), true, false)]
        public ArrayBuilderDataType systems {
            get {
                return this._systems;
            }
            set {
                this._systems = value;
                // Both input setters trigger revalidation, though RunValidation adds no reasons.
                this.IsValid(true);
            }
        }
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [JalteZa.Core.VariableType(typeof(LorveTra.System))]
        public VariableOrValueDataType parentSystem {
            get {
                return this._parentSystem;
            }
            set {
                this._parentSystem = value;
                this.IsValid(true);
            }
        }
        
        protected override InvalidReason[] RunValidation() {
            // No checks are added here, so the result is an empty array.
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
        
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS holder is saved under _NSuseHTTPS; ReadFromStream uses the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_systems", this._systems);
            stream.AddValue("_parentSystem", this._parentSystem);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed token read is swallowed, leaving the field unchanged; the getter then
            // supplies the default if the field is empty.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // This key is optional; a stream without it keeps the initializer's holder.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            // The systems and parent keys are read without a ContainsValue guard.
            this._systems = ((ArrayBuilderDataType)(stream.GetValue("_systems", typeof(ArrayBuilderDataType))));
            this._parentSystem = ((VariableOrValueDataType)(stream.GetValue("_parentSystem", typeof(VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Cast straight to System[], so a value of another type throws here.
                LorveTra.System[] local_systems = ((LorveTra.System[])(this.systems.GetValue(data)));
                LorveTra.System local_parentSystem = ((LorveTra.System)(this.parentSystem.GetValue(data)));
                string local_notificationServerName = (NotificationServerName.GetValue(data) as string);
                bool local_useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // The token is fetched from the data using the variable name in SecurityToken, not
                // through a holder.
                ProxySecurityToken local_securityToken = ((ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService service = new LorveTra.ResourceService();
                // The service returns nothing that is stored, so this component adds no data for
                // later steps.
                service.SetSystemsForSystem(local_systems, local_parentSystem, local_notificationServerName, local_securityToken, local_useHTTPS);
            }
            catch (Exception e) {
                // Failures are logged at debug level only, then rethrown with their stack trace
                // kept.
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            // Returns an empty array, because SetSystemsForSystem produces no output variable.
            List<JalteZa.Core.Data.DataDefinition> addedData = new List<JalteZa.Core.Data.DataDefinition>();
            return addedData.ToArray();
        }
    }
}
