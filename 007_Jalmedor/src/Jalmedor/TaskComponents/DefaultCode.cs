/*
 * Defines three workflow designer components that call a LorveTra.TasksService. The first starts a
 * service-management run for a set of filter/target GUIDs and profile GUIDs. The second fetches
 * the results of a run for one instance GUID and one resource GUID. The third starts a
 * password-management run for filter/target GUIDs. All three share the same pattern:
 * designer-editable properties hold variable-or-value inputs, WriteToStream and ReadFromStream
 * persist them under fixed keys, and Run resolves each input against the workflow data, calls the
 * service with the server address, HTTPS flag and a token read from a named variable, and stores
 * the reply in the result variable that GetAddedData declares.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;
    using JalteZa.Core;
    using LorveTra;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.PropertySheets.Editors;
    using System.ComponentModel;
    using System.Collections.Generic;
    using JalteZa.Framework.StringRepresentation;
    using JalteZa.Core.Data.DataTypes;
    using System.Drawing.Design;
    using JalteZa.Components.Default.Security;


    /// <summary>
    /// Workflow step that starts a service-management task for the chosen filters/targets and
    /// profiles, and stores the value the task service returns in the result variable. The
    /// attributes register it in the designer under "Alvovio.SMP 7.Tasks" and tie its visibility
    /// to the registered server version.
    /// </summary>
    [
    ComponentName("ExecuteServiceManagementComponent (SMP 7)")
    , ComponentCategory("Alvovio.SMP 7.Tasks")
    , ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
    , PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })
    , PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })
    , PropertyPageJoin("Advanced", new string[] { "Others" })
    , PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })
    , ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
    ,HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_Xplus_HF566420)
    ]

    public class ExecuteServiceManagementComponent : AbstractSinglePathProcessComponent
        , IStorable
        , ISinglePathDataAdded
    {

        #region Properties

        #region Authentication Tab

        #region NS CONFIG


        // Backing field for the notification server address. It starts as an empty string-typed
        // holder and gets its default variable later, from the getter, not here.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [PropertyIndex(1)
        , Category("NS Config"), DisplayName("Notification Server Address")
        , VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                // A null field can come from ReadFromStream or the setter. Rebuilding it here
                // means callers such as Run never receive a null holder.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                // When neither a value nor a variable is set, the global NotificationServer
                // variable is added to the holder itself. After the getter has run once, the
                // default is part of the field that WriteToStream saves, and a filled-in holder is
                // returned untouched.
                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }

        }

        #endregion


        #region use https
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [
        Category("NS Config"), DisplayName("Use HTTPS")
        , PropertyIndex(2)
        , VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS {
            // Uses the same lazy default as the server address: an unset flag falls back to the
            // global NSUsesHTTPS variable, which Run later casts to bool.
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                if (!useHttps.IsFilledIn()) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }

        }

        #endregion


        #region security token
        // Holds the name of a workflow variable, not the token itself; Run uses this name as a key
        // into the data to fetch a ProxySecurityToken.
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))
        , PropertyIndex(1)
        , Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken {
            get {
                // Null and empty both map to the global authentication token variable, and the
                // getter stores that name back into the field. A component that never had a token
                // set therefore still resolves one at run time.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #endregion

        #region Input Tab

        #region instance name

        // Run-name input. Run resolves it and casts the result with (string), so a variable
        // holding another type fails there with an invalid cast.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string))
        , VariableOrValueNotEmptyRule("Variable Run Name must be filled in")
        , Category("Input"), DisplayName("Run Name")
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

        #endregion


        #region assigned resources

        // Array builder of filter/target GUIDs; Run casts its resolved value to Guid[] and passes
        // it to the service as is.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        [
        VariableType(typeof(Guid), true, false)
       , Category("Input")
        , DisplayName("Assigned Filters/Targets")
       , ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")
        ]
        public ArrayBuilderDataType AssignedResources {
            get {
                return _AssignedResources;
            }
            set {
                _AssignedResources = value;
                IsValid(true);
            }
        }
        #endregion


        #region selected profiles

        // Profile GUIDs sent along with the filters/targets. They are built, validated and
        // resolved the same way as AssignedResources.
        private ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(Guid));
	   [Category("Input")
        , VariableType(typeof(Guid), true, false)
        , ArrayBuilderNotEmptyRuleAttribute()]
        public ArrayBuilderDataType selectedProfiles {
            get {
                return _selectedProfiles;
            }
            set {
                _selectedProfiles = value;
                IsValid(true);
            }
        }
        #endregion
        #endregion


        #region Output tab

        #region MethodCanReturnNull
        // Decides how Run treats a null reply: true ends the step quietly with null stored in the
        // result variable, while false, the default, raises an error.
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        #endregion


        #region result variable name
        // Name of the workflow variable that receives the reply. GetAddedData publishes this same
        // name to the designer, typed as Guid.
        private string _resultName = "ExecuteServiceManagement_Result";
        [
        Category("Output")
        , VariableType(typeof(Guid), false, true)
        , Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))
        , JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")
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
        #endregion

        #endregion


        #endregion

        // Builds a new InvalidReasonsList and returns its reasons at once, so this override adds
        // no checks of its own.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // Persists the designer settings: base state first, then each field under a fixed key.
        // These keys must match the ones ReadFromStream reads, or that setting is not restored on
        // load.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            // Writes the raw field, not the SecurityToken property, so the stored value is null
            // unless a token name was set or the getter already filled in the global default.
            stream.AddValue("_securityToken", this._securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            // The key _NSuseHTTPS differs from the field name; ReadFromStream looks it up under
            // this same key.
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", _instanceName);

            stream.AddValue("_AssignedResources", _AssignedResources);
            stream.AddValue("_selectedProfiles", _selectedProfiles);

        }

        // Restores the fields written by WriteToStream, base state first. Only the token name and
        // the HTTPS flag are guarded; the other keys are read directly.
        public override void ReadFromStream(ObjectReadStream stream) {
            

            base.ReadFromStream(stream);
            // Any failure reading the token name is swallowed and leaves the field as it was. A
            // null or empty field then falls back to the global token variable in the getter.
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }


            // Read only when present. A stream without this key keeps the field's initial empty
            // holder, which the UseHTTPS getter then points at the global NSUsesHTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");


            
            // Read without a presence check; if this yields null, the NotificationServerName
            // getter rebuilds the holder on first use.
            this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

            // The flag and the result name are read with GetBoolean and GetString directly, unlike
            // the guarded HTTPS key above.
            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            _selectedProfiles = (ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType));


        }

        // Resolves every input against the current workflow data, calls ExecuteServiceManagement
        // on a new TasksService and stores the reply under ResultVariableName. Any exception,
        // including the null-return error raised below, is logged at debug level with its message
        // and rethrown.
        public override void Run(IData data) {

            try {

                // The locals shadow the property names, so the right-hand sides use this. to reach
                // the configured holders.
                string instanceName = (string)this.instanceName.GetValue(data);


                Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
                

 
			Guid[] selectedProfiles = (Guid[])this.selectedProfiles.GetValue(data);
                // The as cast turns a non-string resolved address into null instead of throwing.
                // The bool cast on the next line throws unless the value is a boxed bool.
                string nsAddress = this.NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                
    
                // Looks up the variable named by SecurityToken, by default
                // [Global].NSAuthenticationToken, and casts what it holds to ProxySecurityToken.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                // A fresh service object is created on each run; none is kept between runs.
                LorveTra.TasksService ws = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;

                // The reply is written to the data first and then read back for the null checks,
                // so in both null cases the result variable ends up holding null.
                data[resultName] = ws.ExecuteServiceManagement(instanceName, AssignedResources, selectedProfiles, nsAddress, token, useHttps);
                // Null reply with MethodCanReturnNull set: leave the step quietly, with the null
                // already stored.
                if ((data[resultName] == null)
                    && this.MethodCanReturnNull) {
                    return;
                }
                // Null reply with MethodCanReturnNull cleared: log the error when error logging is
                // on, then throw. A non-null reply skips both checks and the step ends normally.
                if ((data[resultName] == null)
                    && !this.MethodCanReturnNull) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex) {
                // The debug log records only the message; the bare throw keeps the original
                // exception and stack trace for the caller.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }

        #region addeddata


        // Tells the designer which variable this step adds: one entry named by ResultVariableName
        // and typed Guid, matching the VariableType attribute on that property.
        public DataDefinition[] GetAddedData() {

            List<DataDefinition> list = new List<DataDefinition>();

            list.Add(new DataDefinition(this.ResultVariableName
             , typeof(Guid), false));


            return list.ToArray();
        }
        #endregion

    }
}



namespace Jalmedor.TaskComponents {
    using LorveTra;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.PropertySheets.Editors;
    using JalteZa.Framework;
    using JalteZa.Framework.StringRepresentation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;



    /// <summary>
    /// Designer entry for fetching the results of a service-management run. It shares the server,
    /// token, output and persistence pattern of ExecuteServiceManagementComponent but takes one
    /// instance GUID and one resource GUID instead of arrays.
    /// </summary>
    [
    ComponentCategory("Alvovio.SMP 7.Tasks")
    , ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
    , PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })
    , PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })
    , PropertyPageJoin("Advanced", new string[] { "Others" })
    , ComponentName("GetServiceManagementResultsComponent (SMP 7)")
    , PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })
    , ShowMessageOnInitialCreate("This component currently works with filters/targets only.")
    ,HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_Xplus_HF566420)
    ]

    public class GetServiceManagementResultsComponent : AbstractSinglePathProcessComponent
        , IStorable
        , ISinglePathDataAdded
    {

        #region Properties

        #region Authentication Tab

        #region NS CONFIG


        // Same lazy default as in the other components: an empty address holder falls back to the
        // global NotificationServer variable when read.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [PropertyIndex(1)
        , Category("NS Config"), DisplayName("Notification Server Address")
        , VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }

        }

        #endregion


        #region use https
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [PropertyIndex(2)
        , Category("NS Config"), DisplayName("Use HTTPS")
        , VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                if (!useHttps.IsFilledIn()) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }

        }

        #endregion


        #region security token
        private string _securityToken;
        [
        Category("Authentication"), VariableType(typeof(ProxySecurityToken))
        , Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)
        ]
        public string SecurityToken {
            get {
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #endregion

        #region Input Tab

        #region instanceGuid

        // GUID of the run whose results are fetched. Run unboxes it with (Guid), which throws if
        // the variable resolves to null or to another type.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        [
        VariableType(typeof(Guid))
        ,Category("Input")]
        public VariableOrValueDataType instanceGuid {
            get {
                return _instanceGuid;
            }
            set {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        #endregion

        #region resource GUID

        // GUID of the single filter/target whose results are wanted; it is resolved and unboxed
        // like instanceGuid.
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        [
        Category("Input")
        , VariableType(typeof(Guid))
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

        #endregion
        #endregion


        #region Output tab

        #region MethodCanReturnNull
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        #endregion


        #region result variable name
        // The result here is typed ServiceManagementOutput rather than Guid, and GetAddedData
        // declares the same type under this name.
        private string _resultName = "GetServiceManagementResults_Result";
        [
        Category("Output")
        , VariableType(typeof(ServiceManagementOutput), false, true)
        , Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))
        , JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")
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
        #endregion

        #endregion


        #endregion

        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // Writes the shared keys used by the execute components plus the two GUID inputs;
        // ReadFromStream must read them back under these exact names.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);

        }

        // Mirrors WriteToStream. The token name is guarded by try/catch, the HTTPS flag is read
        // only if its key exists, and all other fields are read directly.
        public override void ReadFromStream(ObjectReadStream stream) {
            

            base.ReadFromStream(stream);
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }


            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");


            
            this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            // Both GUID holders are cast to VariableOrValueDataType, so a stored object of another
            // type throws InvalidCastException here.
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));


        }

        // Resolves the two GUIDs, the server address, the HTTPS flag and the token, then calls
        // GetServiceManagementResults and stores the reply under ResultVariableName. A null reply
        // is handled the same way as in the execute components.
        public override void Run(IData data) {

            try {

                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                
                         
                string nsAddress = this.NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                
    
                // The token comes from the variable whose name SecurityToken holds, not from a
                // value typed into the designer.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService ws = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;

                // A new TasksService is created per call, and the reply is stored before the null
                // checks read it back.
                data[resultName] = ws.GetServiceManagementResults(instanceGuid, resourceGuid, nsAddress, token, useHttps);
                if ((data[resultName] == null)
                    && this.MethodCanReturnNull) {
                    return;
                }
                // A null reply is an error only when MethodCanReturnNull is false. The exception
                // is then caught below, logged at debug level and rethrown.
                if ((data[resultName] == null)
                    && !this.MethodCanReturnNull) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex) {
                this.LogDebug(data, ex.Message);
                throw;
            }
        }

        #region addeddata


        // Declares the result variable as ServiceManagementOutput, so later steps see that type
        // under ResultVariableName.
        public DataDefinition[] GetAddedData() {

            List<DataDefinition> list = new List<DataDefinition>();

            list.Add(new DataDefinition(this.ResultVariableName
             , typeof(ServiceManagementOutput), false));


            return list.ToArray();
        }
        #endregion

    }
}


namespace Jalmedor.TaskComponents {
    using LorveTra;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.PropertySheets.Editors;
    using JalteZa.Framework;
    using JalteZa.Framework.StringRepresentation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;


    /// <summary>
    /// Designer entry for starting a password-management run. It works like
    /// ExecuteServiceManagementComponent but has no profiles, so it sends only the run name and the
    /// filter/target GUIDs.
    /// </summary>
    [
    ComponentName("ExecutePasswordManagementComponent (SMP 7)")
    , ComponentCategory("Alvovio.SMP 7.Tasks")
    , ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))
    , PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })
    , PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })
    , PropertyPageJoin("Advanced", new string[] { "Others" })
    , PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })
    , ShowMessageOnInitialCreate( "This component currently works with filters/targets only.")
    ,HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_Xplus_HF566420)
    ]

    public class ExecutePasswordManagementComponent : AbstractSinglePathProcessComponent
        , IStorable
        , ISinglePathDataAdded
    {

        #region Properties

        #region Authentication Tab

        #region NS CONFIG


        // Server address holder; the getter supplies the global NotificationServer variable when
        // it is left empty.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [PropertyIndex(1)
        , Category("NS Config"), DisplayName("Notification Server Address")
        , VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set {
                notificationServerName = value;
            }

        }

        #endregion


        #region use https
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [
        Category("NS Config"), DisplayName("Use HTTPS")
        , PropertyIndex(2)
        , VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                if (!useHttps.IsFilledIn()) {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set {
                useHttps = value;
            }

        }

        #endregion


        #region security token
        // Variable name for the token. Null or empty falls back to [Global].NSAuthenticationToken
        // in the getter, and Run reads the token from the data under that name.
        private string _securityToken;
        [VariableType(typeof(ProxySecurityToken))
        , PropertyIndex(1)
        , Category("Authentication"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken {
            get {
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #endregion

        #region Input Tab

        #region instance name

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string))
        , VariableOrValueNotEmptyRule("Variable Run Name must be filled in")
        ,Category("Input"), DisplayName("Run Name")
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

        #endregion


        #region assigned resources

        // Filter/target GUIDs for the run; Run casts the resolved value to Guid[] before passing
        // it on.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        [
        VariableType(typeof(Guid), true, false)
       , Category("Input")
        , DisplayName("Assigned Filters/Targets")
       , ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")
        ]
        public ArrayBuilderDataType AssignedResources {
            get {
                return _AssignedResources;
            }
            set {
                _AssignedResources = value;
                IsValid(true);
            }
        }
        #endregion

        #endregion


        #region Output tab

        #region MethodCanReturnNull
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        #endregion


        #region result variable name
        // The result defaults to ExecutePasswordManagement_Result, and GetAddedData declares it as
        // Guid.
        private string _resultName = "ExecutePasswordManagement_Result";
        [
        Category("Output")
        , VariableType(typeof(Guid), false, true)
        , Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))
        , JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")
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
        #endregion

        #endregion


        #endregion

        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            return invalidReasons.GetInvalidReasons();
        }

        // Persists the shared settings plus the run name and the filter/targets. No profile key is
        // written, so ReadFromStream reads none.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);

            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", _instanceName);

            stream.AddValue("_AssignedResources", _AssignedResources);

        }

        // Restores fields as the other components do; only the token name and the HTTPS flag are
        // guarded against a failing or absent key.
        public override void ReadFromStream(ObjectReadStream stream) {
            

            base.ReadFromStream(stream);
            try {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch {
            }


            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");


            
            this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

            this._canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));


        }

        // Resolves the run name, filter/targets, address, HTTPS flag and token, then calls
        // ExecutePasswordManagement and stores the reply under ResultVariableName. A null reply
        // returns quietly or throws, depending on MethodCanReturnNull.
        public override void Run(IData data) {

            try {

                string instanceName = (string)this.instanceName.GetValue(data);


                Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
                

 
                string nsAddress = this.NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)this.UseHTTPS.GetValue(data);
                
    
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.TasksService ws = new LorveTra.TasksService();
                string resultName = this.ResultVariableName;

                // The reply is assigned to the data before the checks, so even a rejected null
                // stays in the result variable when the exception is thrown.
                data[resultName] = ws.ExecutePasswordManagement(instanceName, AssignedResources, nsAddress, token, useHttps);
                if ((data[resultName] == null)
                    && this.MethodCanReturnNull) {
                    return;
                }
                if ((data[resultName] == null)
                    && !this.MethodCanReturnNull) {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex) {
                // Every failure in the try block, including cast errors while resolving inputs, is
                // logged at debug level with only its message and then rethrown.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }

        #region addeddata


        // Returns one data definition for the result variable, typed Guid to match the
        // VariableType attribute on ResultVariableName.
        public DataDefinition[] GetAddedData() {

            List<DataDefinition> list = new List<DataDefinition>();

            list.Add(new DataDefinition(this.ResultVariableName
             , typeof(Guid), false));


            return list.ToArray();
        }
        #endregion

    }
}
