/*
 * Wraps one remote task call as a workflow step that fetches send-basic-inventory results for an
 * instance GUID and a resource GUID. Each input is a designer property holding either a literal or
 * a variable reference. Run resolves them against the step's IData, calls
 * GetSendBasicInventory1Results on a new TasksService, and stores the reply under
 * ResultVariableName. GetAddedData declares that reply as a SendBasicInventory1Output. The server
 * address, HTTPS flag and security token default to global variables when blank, and the stream
 * methods save and restore each field under paired keys.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    [ShowMessageOnInitialCreate(@"This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentNameAttribute("GetSendBasicInventory1ResultsComponent (SMP 7)")]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new String[] {
		"Configuration",
		"Input",
		"Output",
		"Notification Server",
		"Settings"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new String[] {
		"headers",
		"Input",
		"Output"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new String[] {
		"Others"})]
    [JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new String[] {
		"NS Config",
		"Authentication"})]
    public class GetSendBasicInventory1ResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Name of the data variable holding the token, not the token itself.
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
        // Chooses whether a null reply is accepted (true) or raised as an error (false).
        private bool _canReturnNull = false;
        // Default key for the reply in the data, also used by GetAddedData.
        private string _resultName = @"GetSendBasicInventory1Results_Result";
        [DisplayNameAttribute("Notification Server Address")]
        [VariableTypeAttribute(typeof(string), false)]
        [PropertyIndexAttribute(1)]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            // Recreates the field if it is null and, if it is not filled in, adds a reference to
            // [Global].NotificationServer. Reads can therefore modify the field, though
            // WriteToStream writes it as it stands.
            get {
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        [DisplayNameAttribute("Use HTTPS")]
        [VariableTypeAttribute(typeof(bool), false)]
        [PropertyIndexAttribute(2)]
        [CategoryAttribute("NS Config")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            // A blank value falls back to a reference to [Global].NSUsesHTTPS; Run unboxes the
            // resolved value to bool, so it must not resolve to null.
            get {
                if ((this.useHttps == null)) {
                    this.useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndexAttribute(1)]
        [VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        public string SecurityToken {
            // A null or empty name becomes [Global].NSAuthenticationToken and is stored, so the
            // getter never returns an empty name.
            get {
                if (String.IsNullOrEmpty(_securityToken)) {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set {
                _securityToken = value;
                this.IsValid(true);
            }
        }
        [VariableTypeAttribute(typeof(System.Guid))]
        [CategoryAttribute("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
            get {
                return _instanceGuid;
            }
            set {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }
        [VariableTypeAttribute(typeof(System.Guid))]
        [CategoryAttribute("Input")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
            get {
                return _resourceGuid;
            }
            set {
                _resourceGuid = value;
                this.IsValid(true);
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
        [StringNotEmptyRuleAttribute("'Result Variable Name' must be supplied")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableTypeAttribute(typeof(LorveTra.SendBasicInventory1Output), false, true)]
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
        // Produces an empty array, adding no invalid reasons of its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidreasonslist = new InvalidReasonsList();
            return invalidreasonslist.GetInvalidReasons();
        }
        // Writes the base state, then each field under a key that ReadFromStream reads back; the
        // HTTPS flag uses "_NSuseHTTPS".
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed token read is swallowed, leaving the field as it was; the getter then
            // supplies the global token name.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Present only in some streams; when absent, the initial blank value stays and the
            // getter adds the global reference.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The following keys are read without a presence check.
            notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            _resourceGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
        }
        // Resolves both GUIDs and the connection settings, makes one service call and stores the
        // reply. Any exception has its message logged at debug level and is rethrown with throw;.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Unboxing to Guid throws NullReferenceException for null and InvalidCastException
                // for other types.
                System.Guid instanceGuid_localVar = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid_localVar = ((System.Guid)(this.resourceGuid.GetValue(data)));
                // The as cast yields null for a non-string address rather than throwing.
                System.String NotificationServerName_localVar = (this.NotificationServerName.GetValue(data) as System.String);
                System.Boolean UseHTTPS_localVar = ((System.Boolean)(this.UseHTTPS.GetValue(data)));
                // The token object is taken directly from the data under the variable name held in
                // SecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_localVar = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                // A new service proxy is created for each call.
                LorveTra.TasksService theService = new LorveTra.TasksService();
                System.String __resultName = this.ResultVariableName;
                // The reply is stored before the checks, so a rejected null still remains in the
                // result variable.
                data[__resultName] = theService.GetSendBasicInventory1Results(instanceGuid_localVar, resourceGuid_localVar, NotificationServerName_localVar, SecurityToken_localVar, UseHTTPS_localVar);
                if (((data[__resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // The error is logged only when error logging is enabled, then thrown; the catch
                // logs the message again at debug level.
                if (((data[__resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    System.Exception ex = new System.Exception("Null return is not allowed");
                    if ((this.IsErrorEnabled == true)) this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (System.Exception ex) {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares one added variable named by the current ResultVariableName, typed as
        // SendBasicInventory1Output to match the ResultVariableName attribute.
        public DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> adt = new System.Collections.Generic.List<DataDefinition>();
            adt.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.SendBasicInventory1Output), false));
            return adt.ToArray();
        }
    }
}
