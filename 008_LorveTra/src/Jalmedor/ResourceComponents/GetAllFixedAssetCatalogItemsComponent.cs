/*
 * Wraps one ResourceService call that fetches fixed asset catalog items as a workflow component.
 * Its settings are edited as properties and persisted through WriteToStream and ReadFromStream. At
 * run time, Run resolves each setting against the workflow data, calls
 * GetAllFixedAssetCatalogItems, and stores the returned value in the data under
 * ResultVariableName. MethodCanReturnNull links Run and GetAddedData: it decides whether a null
 * result ends the step quietly or raises an exception, and which form of output declaration
 * GetAddedData publishes.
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
    [ComponentName("GetAllFixedAssetCatalogItems (SMP 7)")]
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
    [PropertyPageOrder(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    public class GetAllFixedAssetCatalogItemsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.IOrchestrationComponent {
        // Holds either a literal server address or a variable reference. The setter and
        // ReadFromStream may replace it, even with null, and the getter then rebuilds it.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Stores the name of a data variable, not a token. Run uses it as a key into the workflow
        // data and casts what it finds to ProxySecurityToken.
        private string _securityToken;
        // Builds the FixedAssetCatalogItemDataClasses array that Run passes to the service as its
        // first argument.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.FixedAssetCatalogItemDataClasses));
        private bool _canReturnNull;
        // Default key under which Run writes the service result and GetAddedData declares the
        // output, unless another name is set.
        private string _resultName = "GetAllFixedAssetCatalogItems_Result";
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                if ((notificationServerName == null)) {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // When nothing is filled in, the getter binds the global NotificationServer
                // variable into the stored object itself. Merely reading the property, as Run
                // does, therefore changes what WriteToStream later saves.
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }
        [DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((useHttps == null)) {
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // Same fallback for the HTTPS flag, bound to the global NSUsesHTTPS variable; Run
                // unboxes the resolved value to bool.
                if ((useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }
        [PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken {
            get {
                // Null and empty both count as unset, so setting an empty string reverts to the
                // global authentication token variable on the next read.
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
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated" +
            "; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(LorveTra.FixedAssetCatalogItemDataClasses), true, false)]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith {
            get {
                return this._fetchDataWith;
            }
            set {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        [Category("Output")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        [VariableType(typeof(LorveTra.FixedAssetCatalogItem), true, true)]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        // Builds an empty reasons list and returns it, so this override adds no validation reasons
        // of its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            // Fields are written rather than properties, so a property never read still saves its
            // raw value, for example a null _securityToken. Every key written here must match the
            // key ReadFromStream asks for.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_fetchDataWith", this._fetchDataWith);
        }
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A failed read of the token is swallowed, leaving the field as it was. The
            // SecurityToken getter then falls back to the global token variable if the field is
            // null or empty.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // The HTTPS key is read only when present; a stream without it keeps the field's
            // current value, which for a new instance comes from the field initializer.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check; if this yields null, the NotificationServerName
            // getter creates a fresh holder and binds the global default.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._fetchDataWith = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        // Resolves every input against data, calls the service, and stores its return value under
        // ResultVariableName. Any exception, including the null-result one raised here, passes
        // through the catch below and is rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                LorveTra.FixedAssetCatalogItemDataClasses[] fetchDataWith = ((LorveTra.FixedAssetCatalogItemDataClasses[])(this.fetchDataWith.GetValue(data)));
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws when the resolved value is null, and that exception
                // reaches the catch and is rethrown.
                bool UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // Indexing data with the variable name, "[Global].NSAuthenticationToken" by
                // default, fetches the token object; a value of another type makes the cast throw.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService AllFixedAssetCatalogItemsService = new LorveTra.ResourceService();
                string resultName = this.ResultVariableName;
                // The result is stored before the null checks, so a null return is still written
                // to data under the result name.
                data[resultName] = AllFixedAssetCatalogItemsService.GetAllFixedAssetCatalogItems(fetchDataWith, NotificationServerName, SecurityToken, UseHTTPS);
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // Reached only when the first check did not return, so a null result here always
                // means nulls are not allowed. The error is logged only when error logging is
                // enabled, then thrown.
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
                // Logs the message at debug level and rethrows with a bare throw, which keeps the
                // original stack trace. A null-result error can thus be logged twice: once as an
                // error and once here.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares the result variable as a FixedAssetCatalogItem array named by
        // ResultVariableName. The four-argument form with a trailing true is used only when null
        // results are allowed.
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
