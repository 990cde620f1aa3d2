/*
 * Defines three workflow components that each call one method of a LorveTra.TasksService proxy and
 * store its return in a workflow variable. Each component holds its inputs as
 * VariableOrValueDataType or ArrayBuilderDataType values. It also holds a Notification Server
 * address, an HTTPS flag and a security-token variable name, and these three fall back to global
 * variables when they are unset. WriteToStream saves the settings and ReadFromStream restores them
 * under matching string keys. At run time, Run resolves every input against the IData, calls the
 * proxy, writes the return under ResultVariableName and then applies the null policy chosen by
 * MethodCanReturnNull. GetAddedData declares that same output variable name together with its
 * type.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    using LorveTra;
    
    /// <summary>
    /// Gets the Assetcostevaluation task results (SMP 7)
    /// </summary>
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_5_2015_R2)]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentName("GetAssetcostevaluationtaskResultsComponent (SMP 7)")]
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetAssetcostevaluationtaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Backing field for the server address. It can become null through the setter or
        // ReadFromStream, and the getter repairs that.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        // Backing field for the HTTPS flag. ReadFromStream replaces it only when the saved data
        // holds the "_NSuseHTTPS" key.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Holds the name of the data variable that carries the token, not the token itself. Run
        // looks the token up in IData by this name.
        private string _securityToken;
        /// <summary>
        /// Gets or sets NotificationServerName
        /// </summary>
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Repairs the field on read. A null field is replaced with an empty string-typed
            // value, and while the value reports not filled in, the global NotificationServer
            // variable is added, so a fresh component reads the global address by default. The
            // getter therefore changes state, and WriteToStream, which saves the field directly,
            // saves this default only after the getter has run.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }

            // Accepts null; the next get replaces it with a new value pointing at the global
            // variable.
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets UseHTTPS
        /// </summary>
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Same repair as the address getter, defaulting to the global NSUsesHTTPS variable.
            // Run unboxes the resolved value to bool, so it must resolve to a bool.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }

            set
            {
                this.useHttps = value;
            }
        }

        /// <summary>
        /// Gets or sets SecurityToken
        /// </summary>
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            // Null and empty both fall back to the global token variable name, and the default is
            // written into the field. Assigning "" therefore yields
            // "[Global].NSAuthenticationToken" on the next read.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                // Calls IsValid(true) after each change, as every input setter here does except
                // the two NS Config ones.
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets instanceGuid
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        public VariableOrValueDataType instanceGuid
        {
            // Returns the field as stored, with no default and no null repair. A null here makes
            // Run throw when it calls GetValue on it.
            get
            {
                return this._instanceGuid;
            }

            set
            {
                this._instanceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets resourceGuid
        /// </summary>
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return this._resourceGuid;
            }

            set
            {
                this._resourceGuid = value;
                IsValid(true);
            }
        }

        // Both Guid inputs start as empty Guid-typed values. Run unboxes what they resolve to, so
        // an unresolved or non-Guid value fails there.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

        // Off by default, so a null service result is treated as an error unless the user enables
        // this.
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }

            set
            {
                this._canReturnNull = value;
            }
        }

        // Default name of the variable that receives the service result. Run and GetAddedData both
        // read it through ResultVariableName.
        private string _resultName = "GetAssetcostevaluationtaskResults_Result";

        /// <summary>
        /// Gets or sets ResultVariableName
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(AssetcostevaluationtaskOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }

            set
            {
                this._resultName = value;
                IsValid(true);
            }
        }

        // Starts from an empty list and adds nothing, so this override itself reports no reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // Saves under fixed string keys that ReadFromStream must read back unchanged; the HTTPS
        // flag goes under "_NSuseHTTPS", not its field name. The token field is saved raw, so it
        // is null if the SecurityToken getter has not yet run.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure while reading the token is swallowed, leaving the field as it was. The
            // SecurityToken getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Saved data may lack this key. The field then keeps its initial empty value, and the
            // getter adds the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check. If the read yields null, the NotificationServerName
            // getter rebuilds the value.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        // Resolves each input against the workflow data, calls the service and stores the return
        // under ResultVariableName before checking it for null. Any exception, including a failed
        // cast, is logged at debug level with its message and rethrown with a bare throw, so the
        // original stack trace is kept.
        public override void Run(IData data)
        {
            try
            {
                // Unboxing cast: it throws if the resolved value is null or not a Guid, and that
                // exception lands in the catch below.
                var Process_instanceGuid = (System.Guid)instanceGuid.GetValue(data);
                var Process_resourceGuid = (System.Guid)resourceGuid.GetValue(data);
                // Uses 'as', so a resolved value that is not a string becomes null instead of
                // throwing.
                var Process_notificationServerName = NotificationServerName.GetValue(data) as string;
                var Process_UseHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, so the token is fetched by indexing the data
                // with it. The cast fails if that variable holds another type.
                var Process_securityToken = (ProxySecurityToken)data[SecurityToken];
                var proxy = new LorveTra.TasksService();
                var Result = ResultVariableName;
                // The result is written before the null check, so a null return leaves the
                // variable set to null even when Run then throws.
                data[Result] = proxy.GetAssetcostevaluationtaskResults(Process_instanceGuid, Process_resourceGuid, Process_notificationServerName, Process_securityToken, Process_UseHTTPS);
                // Example: with ResultVariableName "R" and a null service return,
                // MethodCanReturnNull true ends Run here with data["R"] null; otherwise the next
                // block throws.
                if ((data[Result] == null) && MethodCanReturnNull) return;
                if ((data[Result] == null) && !MethodCanReturnNull)
                {
                    Exception exception;
                    exception = new Exception("Null return is not allowed");
                    // Logged as an error only when error logging is on. The catch below also logs
                    // the message at debug level before rethrowing.
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                LogDebug(data, exception.Message);
                throw;
            }
        }

        // Publishes one definition: the result variable's name and the
        // AssetcostevaluationtaskOutput type, matching the type given on ResultVariableName.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(AssetcostevaluationtaskOutput), false));
            return dataDefinitions.ToArray();
        }
    }

    [PropertyPageOrder(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_5_2015_R2)]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [ComponentName("ExecuteCreateNetworkComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteCreateNetworkComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Same NS Config fields and defaults as in the component above; the getters below repair
        // and default them.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        /// <summary>
        /// Gets or sets NotificationServerName
        /// </summary>
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Rebuilds a null field and, while the value is not filled in, adds the global
            // NotificationServer variable, so reading the property can change it.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }

            // Null is allowed; the getter rebuilds the value on the next read.
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets UseHTTPS
        /// </summary>
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Defaults to the global NSUsesHTTPS variable while not filled in. Run requires the
            // value to resolve to a bool.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }

            set
            {
                this.useHttps = value;
            }
        }

        /// <summary>
        /// Gets or sets SecurityToken
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // Falls back to the global token variable name on null or empty, and stores that name
            // in the field.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        // Run name input, carrying a not-empty rule. Run casts its resolved value to string, so
        // any non-string value throws there.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Gets or sets instanceName
        /// </summary>
        [Category("Input")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return this._instanceName;
            }

            set
            {
                this._instanceName = value;
                IsValid(true);
            }
        }

        // Guid array input built from several entries. Run casts the whole resolved value to
        // Guid[], so it must resolve to exactly that array type.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

        /// <summary>
        /// Gets or sets AssignedResources
        /// </summary>
        [VariableType(typeof(System.Guid), true, false)]
        [Category("Input")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [DisplayName("Assigned Filters/Targets")]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return this._AssignedResources;
            }

            set
            {
                this._AssignedResources = value;
                IsValid(true);
            }
        }

        // Off by default, so a null result throws unless this is enabled.
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }

            set
            {
                this._canReturnNull = value;
            }
        }

        // Default name for the variable that receives the service's return, which GetAddedData
        // declares as Guid.
        private string _resultName = "ExecuteCreateNetwork_Result";

        /// <summary>
        /// Gets or sets ResultVariableName
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(System.Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }

            set
            {
                this._resultName = value;
                IsValid(true);
            }
        }

        // Adds no reasons itself; the list it returns is empty.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // The key set differs from the Guid-based components: "_instanceName" and
        // "_AssignedResources" replace the two Guid inputs. ReadFromStream must use the same keys.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceName", this._instanceName);
            stream.AddValue("_AssignedResources", this._AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token is ignored, so the getter's global default applies.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Overwrites the HTTPS setting only when the key is present; otherwise the field keeps
            // its initializer value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            // Read with no presence check. A null here reaches Run, where calling GetValue on it
            // throws.
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        // Resolves the inputs, calls ExecuteCreateNetwork, stores the return and then enforces the
        // null policy. Every exception is logged at debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                var Process_instanceName = (string)instanceName.GetValue(data);
                // A direct reference cast: it throws if the builder resolves to anything other
                // than a Guid[], while a null passes through to the service.
                var Process_AssignedResources = (System.Guid[])AssignedResources.GetValue(data);
                var Process_notificationServerName = NotificationServerName.GetValue(data) as string;
                var Process_UseHTTPS = (bool)UseHTTPS.GetValue(data);
                // The token comes from the data variable whose name SecurityToken holds.
                var Process_securityToken = (ProxySecurityToken)data[SecurityToken];
                var proxy = new LorveTra.TasksService();
                var Result = ResultVariableName;
                // Stored before the null test, so data[Result] holds whatever the service returned
                // even if Run then throws.
                data[Result] = proxy.ExecuteCreateNetwork(Process_instanceName, Process_AssignedResources, Process_notificationServerName, Process_securityToken, Process_UseHTTPS);
                // With MethodCanReturnNull set, a null result ends Run without an error.
                if ((data[Result] == null) && MethodCanReturnNull) return;
                if ((data[Result] == null) && !MethodCanReturnNull)
                {
                    Exception exception;
                    exception = new Exception("Null return is not allowed");
                    // Logged as an error only if error logging is enabled; the catch adds a debug
                    // entry as well.
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                LogDebug(data, exception.Message);
                throw;
            }
        }

        // Declares the result variable as a Guid under the current ResultVariableName.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }
    }

    /// <summary>
    /// Gets the CreateNetwork results (SMP 7)
    /// </summary>
    [PropertyPageOrder(new string[] {
            "Configuration",
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_5_2015_R2)]
    [ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentName("GetCreateNetworkResultsComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetCreateNetworkResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // NS Config fields with the same shape and defaults as in the two components above.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        /// <summary>
        /// Gets or sets NotificationServerName
        /// </summary>
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Null repair plus the global NotificationServer default, both applied on read.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }

            // Null is allowed; the getter rebuilds the value on the next read.
            set
            {
                this.notificationServerName = value;
            }
        }

        /// <summary>
        /// Gets or sets UseHTTPS
        /// </summary>
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Adds the global NSUsesHTTPS default while the value is not filled in.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }

            set
            {
                this.useHttps = value;
            }
        }

        /// <summary>
        /// Gets or sets SecurityToken
        /// </summary>
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            // Null or empty falls back to "[Global].NSAuthenticationToken", which is stored in the
            // field.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets instanceGuid
        /// </summary>
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            // No default or repair here, so a null breaks Run at GetValue.
            get
            {
                return this._instanceGuid;
            }

            set
            {
                this._instanceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Gets or sets resourceGuid
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return this._resourceGuid;
            }

            set
            {
                this._resourceGuid = value;
                IsValid(true);
            }
        }

        // Both start as empty Guid-typed values, and Run unboxes whatever they resolve to.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

        // Null results are rejected unless this is set.
        private bool _canReturnNull = false;

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }

            set
            {
                this._canReturnNull = value;
            }
        }

        // Default output variable name, typed CreateNetworkOutput by ResultVariableName and
        // GetAddedData.
        private string _resultName = "GetCreateNetworkResults_Result";

        /// <summary>
        /// Gets or sets ResultVariableName
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(CreateNetworkOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return this._resultName;
            }

            set
            {
                this._resultName = value;
                IsValid(true);
            }
        }

        // Reports no reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // Uses the same keys as the first component, with the Guid inputs under "_instanceGuid"
        // and "_resourceGuid".
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
            stream.AddValue("_instanceGuid", this._instanceGuid);
            stream.AddValue("_resourceGuid", this._resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Failures reading the token are swallowed, so the getter's default applies.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS flag is restored only when its key is present.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        // Calls GetCreateNetworkResults with the two Guids, the address, the token and the HTTPS
        // flag in that order. It then stores the return and applies the null policy.
        public override void Run(IData data)
        {
            try
            {
                // Unboxing throws on null or non-Guid values, and the catch below logs and
                // rethrows.
                var Process_instanceGuid = (System.Guid)instanceGuid.GetValue(data);
                var Process_resourceGuid = (System.Guid)resourceGuid.GetValue(data);
                var Process_notificationServerName = NotificationServerName.GetValue(data) as string;
                var Process_UseHTTPS = (bool)UseHTTPS.GetValue(data);
                var Process_securityToken = (ProxySecurityToken)data[SecurityToken];
                var proxy = new LorveTra.TasksService();
                var Result = ResultVariableName;
                // Written before the null test, so a rejected null still leaves the variable set.
                data[Result] = proxy.GetCreateNetworkResults(Process_instanceGuid, Process_resourceGuid, Process_notificationServerName, Process_securityToken, Process_UseHTTPS);
                // A null result with MethodCanReturnNull set ends Run here.
                if ((data[Result] == null) && MethodCanReturnNull) return;
                if ((data[Result] == null) && !MethodCanReturnNull)
                {
                    Exception exception;
                    exception = new Exception("Null return is not allowed");
                    // Error logging depends on IsErrorEnabled; the debug entry from the catch is
                    // written regardless.
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                // Logs only the message at debug level, then rethrows with the original stack
                // trace kept.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        // Declares one output: ResultVariableName typed as CreateNetworkOutput.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(CreateNetworkOutput), false));
            return dataDefinitions.ToArray();
        }
    }
}
