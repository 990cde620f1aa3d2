/*
 * Exposes ResourceService.GetDepartmentByIds as a configurable workflow step that looks up
 * departments by a list of Guid ids. Design-time properties hold the server address, HTTPS flag,
 * token variable name, id and fetch-option builders, and the output name; WriteToStream and
 * ReadFromStream save and restore them under fixed keys. Run resolves these against the live
 * workflow data, calls the service with ids first, and writes the returned value into the data
 * under ResultVariableName. GetAddedData declares that same variable as a Department array, in a
 * form chosen by MethodCanReturnNull, which also decides whether Run accepts a null result.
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
    [ComponentName("GetDepartmentByIds (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Department")]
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
    public class GetDepartmentByIdsComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Core.ISinglePathDataAdded, JalteZa.Core.IOrchestrationComponent {
        // Literal-or-variable holder for the server address. It may be swapped out through the
        // setter or ReadFromStream, and the getter recreates it if it has become null.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        // Holds a variable name rather than a token; Run reads data[name] and casts the result to
        // ProxySecurityToken.
        private string _securityToken;
        // Builder for the Guid array passed as the first service argument; what it yields when
        // left empty depends on ArrayBuilderDataType.GetValue.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _ids = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        // Builder for the DepartmentDataClasses array passed as the second service argument.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.DepartmentDataClasses));
        private bool _canReturnNull;
        // Used both as the data key Run writes to and as the variable name GetAddedData declares,
        // so the two always agree.
        private string _resultName = "GetDepartmentByIds_Result";
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                if ((notificationServerName == null)) {
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
                }
                // An unfilled holder is bound to the global NotificationServer variable inside the
                // stored object. A getter call, such as the one in Run, therefore changes what
                // gets saved afterwards.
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
                // The HTTPS flag gets the same treatment with the global NSUsesHTTPS variable, so
                // Run normally has a value to unbox to bool.
                if ((useHttps.IsFilledIn() == false)) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }
        [Category("Authentication")]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            get {
                // Both null and empty map to the global authentication token variable name, so the
                // token can never be configured as blank.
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
        [VariableType(typeof(System.Guid), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated" +
            "; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids {
            get {
                return this._ids;
            }
            // Replacing the builder swaps the whole id source for Run; ReadFromStream assigns the
            // field directly and skips this setter.
            set {
                this._ids = value;
                this.IsValid(true);
            }
        }
        [Category("Input")]
        [VariableType(typeof(LorveTra.DepartmentDataClasses), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated" +
            "; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith {
            get {
                return this._fetchDataWith;
            }
            set {
                this._fetchDataWith = value;
                this.IsValid(true);
            }
        }
        // When false (the default), Run throws on a null service result; when true, a null result
        // is left in the data and the step returns normally.
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return this._canReturnNull;
            }
            set {
                this._canReturnNull = value;
            }
        }
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule()]
        [Category("Output")]
        [VariableType(typeof(LorveTra.Department), true, true)]
        public string ResultVariableName {
            get {
                return this._resultName;
            }
            set {
                this._resultName = value;
                this.IsValid(true);
            }
        }
        // Returns an empty list of reasons; no checks are made in this method.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            // Raw fields are saved, not the defaulted property values, so a token never read or
            // set is written as null. Keys written here, such as "_NSuseHTTPS" for useHttps, must
            // stay in step with ReadFromStream.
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
            // Any failure reading the token is ignored and the field keeps its earlier value; the
            // getter supplies the global default when that value is null or empty.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            // Guarded by ContainsValue, so streams lacking this key leave useHttps at its existing
            // value instead of failing.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the HTTPS key, this and the following reads run with no presence check, so
            // their behaviour on a missing key rests on ObjectReadStream.
            this.notificationServerName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            // The ids builder is restored by key "_ids", matching the write in WriteToStream.
            this._ids = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_ids", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
            this._fetchDataWith = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
        }
        // Resolves inputs in order (ids, fetch options, server, HTTPS flag, token), calls the
        // service, and stores the result before checking for null. Every exception, including the
        // null-result one, goes through the catch and is rethrown.
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                System.Guid[] ids = ((System.Guid[])(this.ids.GetValue(data)));
                LorveTra.DepartmentDataClasses[] fetchDataWith = ((LorveTra.DepartmentDataClasses[])(this.fetchDataWith.GetValue(data)));
                string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
                // A null resolved value makes this bool unboxing throw, ending the step through
                // the catch.
                bool UseHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                // For example, with the default token name, this reads
                // data["[Global].NSAuthenticationToken"]; an object of another type makes the cast
                // throw.
                JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.ResourceService DepartmentByIdsService = new LorveTra.ResourceService();
                string resultName = this.ResultVariableName;
                // The service receives ids and fetchDataWith as resolved above, so a null from
                // either GetValue call is passed on as null.
                data[resultName] = DepartmentByIdsService.GetDepartmentByIds(ids, fetchDataWith, NotificationServerName, SecurityToken, UseHTTPS);
                if (((data[resultName] == null) 
                            && (this.MethodCanReturnNull == true))) {
                    return;
                }
                // If the first check returned on null, only the not-allowed case is left here. The
                // error is logged when error logging is enabled, then thrown into the catch below.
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
                // Writes the exception message to the debug log and rethrows with a bare throw,
                // keeping the original stack; a null-result error is therefore logged twice when
                // error logging is on.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        // Publishes one DataDefinition for the result variable typed as Department[]. The
        // four-argument form with an extra true is chosen only when MethodCanReturnNull is set.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData() {
            System.Collections.Generic.List<DataDefinition> defList = new System.Collections.Generic.List<DataDefinition>();
            if ((this.MethodCanReturnNull == true)) {
                defList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Department[]), true, true));
            }
            else {
                defList.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Department[]), true));
            }
            return defList.ToArray();
        }
    }
}
