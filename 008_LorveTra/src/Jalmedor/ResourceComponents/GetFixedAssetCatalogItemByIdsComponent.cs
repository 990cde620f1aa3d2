/*
 * Turns ResourceService.GetFixedAssetCatalogItemByIds into a workflow component that fetches
 * catalog items for a given list of Guid ids. Settings live in fields behind editable properties,
 * several of which fall back to global variables when left blank, and are persisted by
 * WriteToStream and read back by ReadFromStream under matching keys. Run turns each setting into a
 * concrete value using the workflow data, passes ids, fetch options, server address, token and
 * HTTPS flag to the service, and stores the result under ResultVariableName. MethodCanReturnNull
 * controls both how Run reacts to a null result and how GetAddedData declares the output variable.
 */
namespace Jalmedor.ResourceComponents {
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Collections.Generic;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Framework;
    using JalteZa.Core.Package;
    using JalteZa.Core.PropertySheets;
    using Alvovio.Workflow.Core;
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0_0)]
    [PropertyPageOrder(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [ComponentName("GetFixedAssetCatalogItemByIds (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Catalog")]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    public class GetFixedAssetCatalogItemByIdsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.IOrchestrationComponent {
        // Server address holder; it starts as a new string-typed instance and may later be
        // replaced, possibly by null, through the setter or ReadFromStream.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // HTTPS flag holder, saved under the key "_NSuseHTTPS" rather than the field's own name.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Name of the data variable holding the proxy token, not the token itself; null until set
        // or read, with the getter substituting the global default.
        private string _securityToken;
        // Source of the Guid array that selects which catalog items Run asks the service for.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _ids = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        // Source of the FixedAssetCatalogItemDataClasses array passed alongside the ids.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.FixedAssetCatalogItemDataClasses));
        private bool _canReturnNull;
        // Default output name; for example, Run stores the service result in
        // data["GetFixedAssetCatalogItemByIds_Result"] unless the name is changed.
        private string _resultName = "GetFixedAssetCatalogItemByIds_Result";
        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                if ((notificationServerName == null)) {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // If the holder has neither a value nor a variable, the global NotificationServer
                // variable is added into it. This is a write into saved state triggered by reading
                // the property, so WriteToStream after a Run saves the defaulted holder.
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }
        [JalteZa.Core.VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [System.ComponentModel.Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((useHttps == null)) {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // The HTTPS holder falls back the same way to the global NSUsesHTTPS variable
                // before being returned.
                if ((useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [System.ComponentModel.Category("Authentication")]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public string SecurityToken {
            get {
                // A null or empty name is replaced by the global authentication token variable,
                // and that replacement is stored in the field.
                if (String.IsNullOrEmpty(this._securityToken)) {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        [JalteZa.Core.VariableType(typeof(System.Guid), true, false)]
        [JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated" +
            "; resources may not be returned without specifying the Id.")]
        [System.ComponentModel.Category("Input")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids {
            get {
                return this._ids;
            }
            // Assigning a new builder changes the ids Run resolves on its next execution.
            set {
                this._ids = value;
                this.IsValid(true);
            }
        }
        [JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated" +
            "; resources may not be returned without specifying the Id.")]
        [System.ComponentModel.Category("Input")]
        [JalteZa.Core.VariableType(typeof(LorveTra.FixedAssetCatalogItemDataClasses), true, false)]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith {
            get {
                return this._fetchDataWith;
            }
            set {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }
        // Governs Run's null handling and GetAddedData's declaration form; false by default, so a
        // null result raises an exception.
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(LorveTra.FixedAssetCatalogItem), true, true)]
        [JalteZa.Framework.StringNotEmptyRule()]
        [System.ComponentModel.Category("Output")]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        // Creates a list with no entries and returns its reasons, so this component reports no
        // validation problems from here.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            // Fields are saved as they are, so values the getters would default (such as an empty
            // token name) are saved undefaulted. Each key must match the one ReadFromStream reads.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_ids", this._ids);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A token read that throws is caught and ignored; the field stays unchanged and the
            // getter later supplies the global default if needed.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Only this key is checked for presence first; when absent, useHttps keeps the holder
            // it already has.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Assigned even if the result is null, in which case the NotificationServerName getter
            // builds a new holder on next access.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // The ids and fetch options are restored under "_ids" and "_fetchDataWith", the same
            // keys WriteToStream uses.
            this._ids = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_ids", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._fetchDataWith = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        // Resolves the inputs against data, calls the service, writes the result, then applies the
        // null policy. Any exception, including the one raised for a forbidden null, is caught
        // below, logged at debug level and rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid[] ids = ((System.Guid[])(this.ids.GetValue(data)));
                LorveTra.FixedAssetCatalogItemDataClasses[] fetchDataWith = ((LorveTra.FixedAssetCatalogItemDataClasses[])(this.fetchDataWith.GetValue(data)));
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Throws if the HTTPS variable resolves to null, since null cannot be unboxed to
                // bool.
                bool UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Looks up the token object by the configured variable name; if the stored object
                // is not a ProxySecurityToken, the cast throws.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService FixedAssetCatalogItemByIdsService = new LorveTra.ResourceService();
                string resultName = this.ResultVariableName;
                // The write happens before any null check, so data always holds the service
                // result, null or not, once the call returns.
                data[resultName] = FixedAssetCatalogItemByIdsService.GetFixedAssetCatalogItemByIds(ids, fetchDataWith, NotificationServerName, SecurityToken, UseHTTPS);
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Only reachable with a null result when nulls are forbidden; the error is logged
                // if error logging is enabled, then thrown into the surrounding catch.
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == false))) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) {
                        this.LogError(data, ex);
                    }
                    throw ex;
                }
            }
            catch (Exception ex) {
                // Debug-logs the message and rethrows with a bare throw so the stack trace is
                // preserved; the null-result error therefore gets both an error log and a debug
                // log when error logging is on.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        // Returns a one-entry array declaring ResultVariableName as FixedAssetCatalogItem[]. An
        // extra trailing true is passed only when MethodCanReturnNull is true.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> defList = new System.Collections.Generic.List<DataDefinition>();
            if ((this.MethodCanReturnNull == true)) {
                defList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.FixedAssetCatalogItem[]), true, true));
            }
            else {
                defList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.FixedAssetCatalogItem[]), true));
            }
            return defList.ToArray();
        }
    }
}
