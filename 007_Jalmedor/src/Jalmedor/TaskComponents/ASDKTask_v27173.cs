/*
 * Defines two workflow task components that each make one call on a `TasksService` proxy and store
 * the reply in the workflow data. The first resolves seven string inputs and passes them to
 * `ExecuteSendautomatedreportemail`. The second resolves two Guid inputs and passes them to
 * `GetSendautomatedreportemailResults`. Each class keeps its inputs in `VariableOrValueDataType`
 * holders shown on the designer's property pages, and saves and restores them through
 * `WriteToStream` and `ReadFromStream` under fixed keys. At `Run` each class also resolves a
 * notification server address, an HTTPS flag and a security token, which default to global
 * variable names when left unset, then writes the proxy's reply into `data` under
 * `ResultVariableName`, which `GetAddedData` reports with its type.
 */
namespace Jalmedor.TaskComponents {
    using Jalmedor;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using System.Collections.Generic;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using LorveTra;


    [
    ComponentName("ExecuteSendautomatedreportemailComponent (SMP 7)"),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    ComponentImage("BrarezaComponent.png", typeof (global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
    PropertyPageJoin("Configuration", "headers", "Input", "Output"),
    PropertyPageJoin("Advanced", "Others"),
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageOrder("Configuration", "Input", "Output","Notification Server","Settings"), 
    HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.Version40),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
    ]
    public class ExecuteSendautomatedreportemailComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        
        /// <summary>
        /// Starts as an unset string holder; the getter below binds it to a global variable the
        /// first time it is read while still unset.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (String));
        [
        DisplayName("Notification Server Address"),
        PropertyIndex(1),
        Category("NS Config"),
        VariableType(typeof (String), false)
        ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                // A setter or `ReadFromStream` can leave the field null, so the holder is
                // recreated here and callers never receive null.
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof (String));
                }
                // An unset holder is bound to `[Global].NotificationServer`. This changes the
                // stored object itself, so once the getter has run, `WriteToStream` saves the
                // default too.
                if ((notificationServerName.IsFilledIn() == false)) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }
        }

        
        /// <summary>
        /// Holds the name of a data variable, not a token; `Run` fetches the actual token with
        /// `data[SecurityToken]`.
        /// </summary>
        private string _securityToken;
        /// <summary>
        /// Starts unset; the `UseHTTPS` getter binds it to `[Global].NSUsesHTTPS` when nothing is
        /// filled in.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        [
        DisplayName("Use HTTPS"),
        PropertyIndex(2),
        Category("NS Config"),
        VariableType(typeof (bool), false)
        ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((useHttps == null)) {
                    useHttps = new VariableOrValueDataType(typeof (bool));
                }
                if ((useHttps.IsFilledIn() == false)) {
                    // `Run` unboxes the resolved value with a `(bool)` cast, so the bound variable
                    // must hold a boolean; a null value makes that cast throw.
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }
        }

        [
        Editor(typeof (VariableTypeEditor), typeof (UITypeEditor)),
        PropertyIndex(1),
        Category("Authentication"),
        VariableType(typeof (ProxySecurityToken))
        ]
        public string SecurityToken {
            get {
                // Null and empty both fall back to the global token variable, e.g. setting the
                // property to "" makes the next get return `[Global].NSAuthenticationToken`.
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
        
        /// <summary>
        /// Resolved to a string at `Run` and passed as the first argument of the proxy call.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (String));
        [
        DisplayName("Run Name"),
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule("Variable Run Name must be filled in")
        ]
        public VariableOrValueDataType instanceName {
            get {
                return _instanceName;
            }
            set {
                _instanceName = value;
                IsValid(true);
            }
        }

        /// TO_EMAIL
        private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType TO_EMAIL {
            get {
                return _TO_EMAIL;
            }
            set {
                _TO_EMAIL = value;
                IsValid(true);
            }
        }

        /// CC_EMAIL
        private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType CC_EMAIL {
            get {
                return _CC_EMAIL;
            }
            set {
                _CC_EMAIL = value;
                IsValid(true);
            }
        }

        /// REPORTURL
        private VariableOrValueDataType _REPORTURL = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType REPORTURL {
            get {
                return _REPORTURL;
            }
            set {
                _REPORTURL = value;
                IsValid(true);
            }
        }

        /// REPORTNAME
        private VariableOrValueDataType _REPORTNAME = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType REPORTNAME {
            get {
                return _REPORTNAME;
            }
            set {
                _REPORTNAME = value;
                IsValid(true);
            }
        }

        /// POLICYNAME
        private VariableOrValueDataType _POLICYNAME = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType POLICYNAME {
            get {
                return _POLICYNAME;
            }
            set {
                _POLICYNAME = value;
                IsValid(true);
            }
        }

        /// SERVERNAME
        private VariableOrValueDataType _SERVERNAME = new VariableOrValueDataType(typeof (String));
        [
        Category("Input"),
        VariableType(typeof (String)),
        VariableOrValueNotEmptyRule()
        ]
        public VariableOrValueDataType SERVERNAME {
            get {
                return _SERVERNAME;
            }
            set {
                _SERVERNAME = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Decides how `Run` treats a null reply: false, the default, turns it into an exception,
        /// while true accepts it and leaves null in the result slot.
        /// </summary>
        private bool _canReturnNull = false;
        
        /// <summary>
        /// Default name of the data slot `Run` writes the reply into; `GetAddedData` reports
        /// whatever name this holds at the time.
        /// </summary>
        private string _resultName = "ExecuteSendautomatedreportemail_Result";
        [
        Category("output")
        ]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        /// <summary>
        /// Declares the result variable as `System.Guid`, the same type `GetAddedData` reports for
        /// it.
        /// </summary>
        [
        Category("Output"),
        VariableType(typeof (System.Guid), false, true),
        Editor(typeof (VariableTypeEditor), typeof (UITypeEditor)),
        StringNotEmptyRule("'Result Variable Name' must be supplied")
        ]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Returns the reasons of a freshly created list with nothing added, so this override adds
        /// no reasons of its own beyond what the property attribute rules declare.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            var invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state goes first so `ReadFromStream` can read it back in the same order before
            // the component's own keys.
            base.WriteToStream(stream);
            // Fields are written directly, not through their getters, so a default appears in the
            // stream only if a getter already added it to the holder.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The HTTPS holder is stored under the key `_NSuseHTTPS`, not its field name;
            // `ReadFromStream` must use this same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_TO_EMAIL", _TO_EMAIL);
            stream.AddValue("_CC_EMAIL", _CC_EMAIL);
            stream.AddValue("_REPORTURL", _REPORTURL);
            stream.AddValue("_REPORTNAME", _REPORTNAME);
            stream.AddValue("_POLICYNAME", _POLICYNAME);
            stream.AddValue("_SERVERNAME", _SERVERNAME);
        }
        
        /// <summary>
        /// Reads back every key that `WriteToStream` writes, after the base state.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token is swallowed and the field keeps its prior value; if
            // that is null or empty, the `SecurityToken` getter supplies the global default.
            try
            {
                _securityToken = (stream.GetString("_securityToken"));
            }
            catch
            {
            }
            // The flag is replaced only when the key exists, so a stream without it keeps the
            // initializer's unset holder, which the getter later binds to `[Global].NSUsesHTTPS`.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = ((VariableOrValueDataType)(stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS")));
            }
                // If this yields null, the `NotificationServerName` getter recreates the holder
                // and binds it to the global address on its next read.
                notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = ((VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(VariableOrValueDataType))));
            _TO_EMAIL = ((VariableOrValueDataType)(stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType))));
            _CC_EMAIL = ((VariableOrValueDataType)(stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType))));
            _REPORTURL = ((VariableOrValueDataType)(stream.GetValue("_REPORTURL", typeof(VariableOrValueDataType))));
            _REPORTNAME = ((VariableOrValueDataType)(stream.GetValue("_REPORTNAME", typeof(VariableOrValueDataType))));
            _POLICYNAME = ((VariableOrValueDataType)(stream.GetValue("_POLICYNAME", typeof(VariableOrValueDataType))));
            _SERVERNAME = ((VariableOrValueDataType)(stream.GetValue("_SERVERNAME", typeof(VariableOrValueDataType))));
        }
        
        /// <summary>
        /// All inputs are resolved before the proxy is created, so a failed resolution or cast ends
        /// the run before any remote call is made.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                // The direct `(System.String)` casts pass null through but throw
                // `InvalidCastException` when a resolved value is some other type.
                System.String instanceName = ((System.String)(this.instanceName.GetValue(data)));
                System.String TO_EMAIL = ((System.String)(this.TO_EMAIL.GetValue(data)));
                System.String CC_EMAIL = ((System.String)(this.CC_EMAIL.GetValue(data)));
                System.String REPORTURL = ((System.String)(this.REPORTURL.GetValue(data)));
                System.String REPORTNAME = ((System.String)(this.REPORTNAME.GetValue(data)));
                System.String POLICYNAME = ((System.String)(this.POLICYNAME.GetValue(data)));
                System.String SERVERNAME = ((System.String)(this.SERVERNAME.GetValue(data)));
                // Uses `as string`, so a non-string address becomes null instead of throwing.
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token object is read from the data slot named by `SecurityToken` and cast to
                // `ProxySecurityToken`; a slot holding another type makes the cast throw.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[SecurityToken]));
                LorveTra.TasksService ws = new LorveTra.TasksService();
                string resultName = ResultVariableName;
                // The reply is assigned before the null checks, so even a rejected null leaves the
                // result slot set to null in `data`.
                data[resultName] = ws.ExecuteSendautomatedreportemail(
                           instanceName,
                           TO_EMAIL,
                           CC_EMAIL,
                           REPORTURL,
                           REPORTNAME,
                           POLICYNAME,
                           SERVERNAME,
                          notificationServerName,
                          securityToken,
                          useHTTPS);
                // With `MethodCanReturnNull` true, a null reply ends the run quietly.
                if (((data[resultName] == null) 
                            && (MethodCanReturnNull == true)))
                {
                    return;
                }
                // With it false, a null reply becomes an exception, logged as an error only when
                // error logging is enabled.
                if (((data[resultName] == null) 
                            && (MethodCanReturnNull == false)))
                {
                    System.Exception exception2 = new System.Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception2);
                    throw exception2;
                }
            }
            catch (System.Exception exception)
            {
                // Every failure, including the null-return exception, is logged at debug level and
                // rethrown with `throw;`, which keeps its stack trace; a rejected null is
                // therefore logged twice when error logging is on.
                LogDebug(data, exception.Message);
                throw;
            }
        }


        /// <summary>
        /// Builds a one-entry array from the current `ResultVariableName` and the Guid type, so a
        /// renamed result variable is reported with its new name the next time this is called.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataList = new List<DataDefinition>();
            dataList.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataList.ToArray();
        }
    }
}

namespace Jalmedor.TaskComponents {
    using Jalmedor;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using System.Collections.Generic;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using LorveTra;


    /// <summary>
    /// Registers and lays out the component the same way as the execute component; only the inputs,
    /// the result type and the proxy method differ.
    /// </summary>
    [
    ComponentName("GetSendautomatedreportemailResultsComponent (SMP 7)"),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    ComponentImage("BrarezaComponent.png", typeof (global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent)),
    PropertyPageJoin("Configuration", "headers", "Input", "Output"),
    PropertyPageJoin("Advanced", "Others"),
    PropertyPageJoin("Notification Server", "NS Config", "Authentication"),
    PropertyPageOrder("Configuration", "Input", "Output","Notification Server","Settings"), 
    HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.Version40),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
    ]
    public class GetSendautomatedreportemailResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        
        /// <summary>
        /// Starts unset; the getter below binds it to `[Global].NotificationServer` when read while
        /// still unset.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (String));
        [
        DisplayName("Notification Server Address"),
        PropertyIndex(1),
        Category("NS Config"),
        VariableType(typeof (String), false)
        ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
            get {
                // A null holder left by a setter or `ReadFromStream` is recreated, so the getter
                // never returns null.
                if ((notificationServerName == null)) {
                    notificationServerName = new VariableOrValueDataType(typeof (String));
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

        /// <summary>
        /// Starts unset; the `UseHTTPS` getter binds it to `[Global].NSUsesHTTPS` when nothing is
        /// filled in.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof (bool));
        [
        DisplayName("Use HTTPS"),
        PropertyIndex(2),
        Category("NS Config"),
        VariableType(typeof (bool), false)
        ]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
            get {
                if ((useHttps == null)) {
                    useHttps = new VariableOrValueDataType(typeof (bool));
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

        /// <summary>
        /// Holds a data variable name; `Run` uses it as a key into `data` to fetch the
        /// `ProxySecurityToken`.
        /// </summary>
        private string _securityToken;
        [
        Editor(typeof (VariableTypeEditor), typeof (UITypeEditor)),
        PropertyIndex(1),
        Category("Authentication"),
        VariableType(typeof (ProxySecurityToken))
        ]
        public string SecurityToken {
            get {
                // Null or empty falls back to `[Global].NSAuthenticationToken`, so clearing the
                // property restores the default.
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
        
        /// <summary>
        /// Unlike the string inputs of the execute component, neither Guid input carries a
        /// not-empty rule attribute.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof (System.Guid));
        [
        Category("Input"),
        VariableType(typeof (System.Guid))
        ]
        public VariableOrValueDataType instanceGuid {
            get {
                return _instanceGuid;
            }
            set {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        /// resourceGuid
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof (System.Guid));
        [
        Category("Input"),
        VariableType(typeof (System.Guid))
        ]
        public VariableOrValueDataType resourceGuid {
            get {
                return _resourceGuid;
            }
            set {
                _resourceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// False by default, so a null reply from the proxy is treated as an error in `Run`.
        /// </summary>
        private bool _canReturnNull = false;
        
        /// <summary>
        /// Default result slot name; `ResultVariableName` declares its type as
        /// `SendautomatedreportemailOutput`, matching `GetAddedData`.
        /// </summary>
        private string _resultName = "GetSendautomatedreportemailResults_Result";
        [
        Category("output")
        ]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        [
        Category("Output"),
        VariableType(typeof (LorveTra.SendautomatedreportemailOutput), false, true),
        Editor(typeof (VariableTypeEditor), typeof (UITypeEditor)),
        StringNotEmptyRule("'Result Variable Name' must be supplied")
        ]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Returns the reasons of a new, empty list, so this override adds no validation reasons of
        /// its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            var invalidReasonsList = new InvalidReasonsList();
			return invalidReasonsList.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Same key layout as the execute component except for the two Guid inputs; every key
            // must match the one `ReadFromStream` reads.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        
        /// <summary>
        /// Mirrors `WriteToStream` key for key after the base state is restored.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored; the `SecurityToken` getter then supplies the global
            // default when the field is null or empty.
            try
            {
                _securityToken = (stream.GetString("_securityToken"));
            }
            catch
            {
            }
            // Missing `_NSuseHTTPS` keeps the initializer's unset holder, which the `UseHTTPS`
            // getter later binds to the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = ((VariableOrValueDataType)(stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS")));
            }
                // A null result here is repaired by the `NotificationServerName` getter, which
                // recreates and defaults the holder.
                notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = ((VariableOrValueDataType)(stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType))));
            _resourceGuid = ((VariableOrValueDataType)(stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType))));
        }
        
        public override void Run(IData data)
        {
            try
            {
                // Unboxing to `System.Guid` throws when a resolved value is null or not a Guid, so
                // both inputs must resolve to real Guid values.
                System.Guid instanceGuid = ((System.Guid)(this.instanceGuid.GetValue(data)));
                System.Guid resourceGuid = ((System.Guid)(this.resourceGuid.GetValue(data)));
                // `as string` turns a non-string address into null instead of throwing.
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token object is read from the data slot named by `SecurityToken` and cast to
                // `ProxySecurityToken`; another type there makes the cast throw.
                ProxySecurityToken securityToken = ((ProxySecurityToken)(data[SecurityToken]));
                LorveTra.TasksService ws = new LorveTra.TasksService();
                string resultName = ResultVariableName;
                // The proxy's reply is stored under `resultName` before the null checks;
                // `GetAddedData` reports that slot as `SendautomatedreportemailOutput`.
                data[resultName] = ws.GetSendautomatedreportemailResults(
                           instanceGuid,
                           resourceGuid,
                          notificationServerName,
                          securityToken,
                          useHTTPS);
                // A null reply is accepted and ends the run only when `MethodCanReturnNull` is
                // true.
                if (((data[resultName] == null) 
                            && (MethodCanReturnNull == true)))
                {
                    return;
                }
                // Otherwise a null reply raises an exception, logged as an error when error
                // logging is enabled.
                if (((data[resultName] == null) 
                            && (MethodCanReturnNull == false)))
                {
                    System.Exception exception2 = new System.Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception2);
                    throw exception2;
                }
            }
            catch (System.Exception exception)
            {
                // Logs each failure's message at debug level, then rethrows with the original
                // stack trace, so callers still see the failure.
                LogDebug(data, exception.Message);
                throw;
            }
        }


        /// <summary>
        /// Reports the current `ResultVariableName` with the `SendautomatedreportemailOutput` type,
        /// read at call time so a renamed result is reflected.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataList = new List<DataDefinition>();
            dataList.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.SendautomatedreportemailOutput), false));
            return dataList.ToArray();
        }
    }
}
