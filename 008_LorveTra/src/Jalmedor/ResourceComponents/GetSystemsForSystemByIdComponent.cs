/*
 * Looks up the systems related to one system, identified by a Guid, and stores them in the
 * workflow data. At run time it reads the Guid, the Notification Server address, the HTTPS flag
 * and a security token from the process data, and calls
 * LorveTra.ResourceService.GetSystemsForSystemById. It writes the returned array under a
 * configurable variable name. WriteToStream and ReadFromStream save and restore the same settings
 * under fixed keys. GetAddedData tells the designer about the output variable. MethodCanReturnNull
 * decides whether Run accepts a null result and which DataDefinition constructor GetAddedData
 * uses.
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
    /// These attributes register the component with the designer: its toolbox category and name,
    /// its icon, a version condition on whether it is shown, and how property categories are
    /// grouped into pages and in what order.
    /// </summary>
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.System")]
    [JalteZa.Core.ComponentNameAttribute("GetSystemsForSystemById (SMP 7)")]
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
    public class GetSystemsForSystemByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, JalteZa.Framework.IValidWithNofication {
        
        // Holds the name of the data variable that contains the ProxySecurityToken, not the token
        // itself; Run looks that name up in the process data.
        private string _securityToken;
        
        // When true, Run returns quietly on a null service result; when false, Run throws.
        private bool _canReturnNull;
        
        // The initializers create an empty typed holder. The getters below additionally point an
        // unfilled holder at a global variable.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // The input Guid of the system whose related systems are fetched. Unlike the NS settings,
        // its getter adds no default variable.
        private VariableOrValueDataType _systemId = new VariableOrValueDataType(typeof(Guid));
        
        // The default output variable name; the setter or ReadFromStream replaces it.
        private string _resultName = "GetSystemsForSystemById_Result";
        
        public GetSystemsForSystemByIdComponent() {
        }
        
        [CategoryAttribute("NS Config")]
        [DisplayName("Notification Server Address")]
        [JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
        [JalteZa.Core.VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                // Recreates the holder when null was stored through the setter, so callers never
                // get null back.
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // An unfilled holder is pointed at [Global].NotificationServer. This changes the
                // field itself, so once the getter has run, WriteToStream saves the default as
                // well.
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
                // Same pattern as the server address: an unfilled flag defaults to
                // [Global].NSUsesHTTPS and stays in the field.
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
                // The global token variable name is used when none is set.
                if ((string.IsNullOrEmpty(this._securityToken) == true)) {
                    // The default is written back into the field, so it is persisted once this
                    // getter has been read.
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                // Revalidates after each change; RunValidation here adds no reasons.
                this.IsValid(true);
            }
        }
        
        [CategoryAttribute("Input")]
        [JalteZa.Core.ComponentUsage(@"When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [JalteZa.Core.VariableType(typeof(Guid))]
        public VariableOrValueDataType systemId {
            get {
                return this._systemId;
            }
            set {
                this._systemId = value;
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
        
        // Returns an empty array, because no checks are added to the list.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
        
        // The base state is written first. The HTTPS holder is saved under the key _NSuseHTTPS
        // rather than its field name.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_systemId", this._systemId);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed read of the token is swallowed and the field is left unchanged. If that
            // value is null or empty, the getter supplies the global name.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // This key is guarded, so a stream without it keeps the holder set by the initializer.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining keys are read without guards.
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._systemId = ((VariableOrValueDataType)(stream.GetValue("_systemId", typeof(VariableOrValueDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Guid and bool are unboxed directly, so a null or mistyped value throws here. The
                // server name uses as and becomes null instead.
                Guid local_systemId = ((Guid)(this.systemId.GetValue(data)));
                string local_notificationServerName = (NotificationServerName.GetValue(data) as string);
                bool local_useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // SecurityToken is a variable name, so the token comes from the data indexer, not
                // from a holder.
                ProxySecurityToken local_securityToken = ((ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService service = new LorveTra.ResourceService();
                string variableName = this.ResultVariableName;
                // The result is stored before the null check, so a rejected null still leaves the
                // variable set to null in the data.
                data[variableName] = service.GetSystemsForSystemById(local_systemId, local_notificationServerName, local_securityToken, local_useHTTPS);
                if ((data[variableName] == null) && this.MethodCanReturnNull) {
                    return;
                }
                // The error is logged only when error logging is enabled, but it is always thrown.
                if (((data[variableName] == null) && (this.MethodCanReturnNull == false))) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) {
                        this.LogError(data, ex);
                    }
                    throw ex;
                }
            }
            catch (Exception e) {
                // Any failure, including the null-return exception, is also logged at debug level.
                // The bare throw keeps the original stack trace.
                base.LogDebug(data, e.Message);
                throw;
            }
        }
        
        // Declares one output, named ResultVariableName and typed System[], so later steps can
        // bind to it. When MethodCanReturnNull is true, the four-argument constructor is used with
        // true as its last argument.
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
