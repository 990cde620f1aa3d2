/*
 * Three workflow components call a task web service on a notification server. Two of them start a
 * task run for a list of filter or target GUIDs, and one fetches the results for one run and one
 * resource. Each component keeps its settings as variable-or-value fields that a designer edits,
 * saves them by key in WriteToStream and restores them in ReadFromStream. At run time, Run
 * resolves each setting against the workflow data, creates a LorveTra.TasksService proxy, calls
 * one service method and stores the reply under the result variable name, which GetAddedData also
 * declares. The classes share no state; each repeats the same pattern with different inputs.
 */
using Jalmedor.TaskComponents;
using Alvovio.Workflow.Core;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;



namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The PropertyPageJoin attributes merge categories: properties tagged "NS Config" and
    /// "Authentication" appear on the "Notification Server" page, and "Input" and "Output" appear
    /// on "Configuration". A new property's Category therefore decides which page it lands on.
    /// HideIfNSVersionNotRegistered ties visibility to the v7_0 version.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks"), ComponentName("ExecuteFirewallConfigurationTaskComponent (SMP 7)"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteFirewallConfigurationTaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        // Holds either a literal server address or a variable reference. It starts unfilled, and
        // the getter below adds the global default when it is first read.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        // Stores the name of a data variable, not the token itself. Run looks that name up in the
        // data and casts the entry to ProxySecurityToken.
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Built for Guid elements, so at run time it resolves to the Guid[] of filters or targets
        // passed to the service.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));

        // When false, a null reply from the service becomes an exception in Run. When true, Run
        // returns and leaves null in the result variable.
        private bool _canReturnNull = false;
        // Default name of the data variable that Run writes and GetAddedData declares. Each of the
        // three components has a different default.
        private string _resultName = "ExecuteFirewallConfigurationTask_Result";

        [Category("NS Config"), PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading this property can change the field. A null field is recreated, and an
            // unfilled one gets [Global].NotificationServer added, so an unset address falls back
            // to that variable both in the designer and in Run.
            get
            {

                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return notificationServerName;
            }
            // Accepts null; the getter then rebuilds a default on the next read.
            set { notificationServerName = value; }
        }

        [Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS"), VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same fallback as the address: an unfilled setting resolves through
                // [Global].NSUsesHTTPS, which Run must be able to cast to bool.
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }

        [Category("Authentication"), PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced with the global token variable and kept in the
                // field, so once the getter has run, WriteToStream saves that default.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = @"[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set { _securityToken = value; IsValid(true); }
        }

        

        [Category("Input"), DisplayName("Run Name"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in"), VariableType(typeof(string))]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }

        // The array builder resolves to an array of Guid values, which Run casts to Guid[] for the
        // service call.
        [Category("Input"), DisplayName("Assigned Filters/Targets"), VariableType(typeof(Guid), true, false), ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
        }


        #region UI properties that have no error checks
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // Run writes to this name and GetAddedData declares it, so changing it renames the output
        // for both.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(Guid), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region overriden methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList errors = new InvalidReasonsList();
            return errors.GetInvalidReasons();
        }

        // Writes the fields directly rather than through the getters, so a getter default is
        // stored only if that getter has already run. Each value is keyed by name, and
        // ReadFromStream must use the same keys, including "_NSuseHTTPS" for the HTTPS field.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Base state is restored first, as it is written first in WriteToStream.
            base.ReadFromStream(stream);
            // Any failure while reading the token name is swallowed and the field keeps its
            // current value. A null field then falls back to the global token variable in the
            // getter.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Read only when the key is present, so data saved without it keeps the field
            // initializer's default, which the getter fills with the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check, unlike the HTTPS setting. If this yields null, the
            // getter rebuilds a default address on the next read.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        // Every input is resolved against the workflow data before the proxy is created, so a bad
        // input fails before any service call. The locals shadow the fields of the same names, so
        // a run leaves the stored settings unchanged.
        public override void Run(IData data)
        {
            try
            {
                #region Input
                // These direct casts throw InvalidCastException for a value of another type but
                // pass null through to the service call.
                string _instanceName = (string)instanceName.GetValue(data);
                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
                // The as operator yields null instead of throwing when the resolved address is not
                // a string.
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing to bool throws when the resolved value is null or not a bool, so the
                // HTTPS setting must resolve to a real boolean.
                bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The property supplies a variable name and the indexer fetches that entry. A null
                // entry passes through as null; an object of another type throws.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                // A new proxy is created on each run. The server address, token and HTTPS flag go
                // to it as call arguments.
                LorveTra.TasksService ws = new LorveTra.TasksService();
                #endregion
                #region Add Output Variables
                string methodResultName = ResultVariableName;

                // The reply is stored before it is checked, so even a disallowed null is written
                // to the result variable before the exception below.
                data[methodResultName] = ws.ExecuteFirewallConfigurationTask(_instanceName,_AssignedResources, notificationServerName, _securityToken, UseHTTPS);
                // With MethodCanReturnNull true, a null reply ends the run quietly. With it false,
                // control falls through to the next check, which throws.
                if (data[methodResultName] == null && MethodCanReturnNull)
                {
                    return;
                }
                #endregion

                if (data[methodResultName] == null && !MethodCanReturnNull)
                {
                    // This exception is logged as an error only when error logging is enabled. The
                    // handler below then catches it, logs its message again at debug level and
                    // rethrows it.
                    Exception ex = new Exception("Null return is not allowed");

                    if (IsErrorEnabled)
                        base.LogError(data, ex);

                    throw ex;

                }
            }
            catch ( Exception ex )
            {
                // The bare throw rethrows the same exception with its original stack, so callers
                // see service and cast failures unchanged; only the message is logged here.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion


        // Declares the result variable to the workflow so later steps can use it. Its name follows
        // ResultVariableName and its type is given as Guid.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return definitions.ToArray();
        }
    }

    /// <summary>
    /// Same page layout and version gating as the component above. This one queries one run and one
    /// resource rather than starting a task.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks"), ComponentName("GetFirewallConfigurationTaskResultsComponent (SMP 7)"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetFirewallConfigurationTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;

        // Both inputs are single GUIDs: the run to query and the resource to query it for. Unlike
        // the Run Name input above, they carry no not-empty rule attribute.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));

        private bool _canReturnNull = false;
        private string _resultName = "GetFirewallConfigurationTaskResults_Result";

        [Category("NS Config"), PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {

                // As in the first component, reading this property adds the global notification
                // server variable when nothing is filled in.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS"), VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    // Rebuilt when null, then defaulted to [Global].NSUsesHTTPS when unfilled, the
                    // same as in the first component.
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }

        [Category("Authentication"), PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    // Defaults to the global token variable name, the same as in the other
                    // components.
                    _securityToken = @"[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set { _securityToken = value; IsValid(true); }
        }

        

        [Category("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set { _instanceGuid = value; IsValid(true); }
        }

        [Category("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set { _resourceGuid = value; IsValid(true); }
        }


        #region UI properties that have no error checks
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // The declared type here is the service's FirewallConfigurationTaskOutput, matching the
        // type that GetAddedData declares.
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(LorveTra.FirewallConfigurationTaskOutput), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region overriden methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList errors = new InvalidReasonsList();
            return errors.GetInvalidReasons();
        }

        // Writes the two GUID inputs under "_instanceGuid" and "_resourceGuid"; ReadFromStream
        // reads those same keys back.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A failed read is swallowed here too, and an empty field falls back to the global
                // token variable in the getter.
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Settings saved without the HTTPS key keep the default built by the field
            // initializer.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                #region Input
                // Unboxing to Guid throws when either input resolves to null or to a non-Guid
                // value, and this happens before the service is called.
                Guid _instanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid _resourceGuid = (Guid)resourceGuid.GetValue(data);

                string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The entry named by SecurityToken is cast here. A null entry is passed to the
                // service as null.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService ws = new LorveTra.TasksService();
                #endregion
                #region Add Output Variables
                string methodResultName = ResultVariableName;

                // The reply goes straight into the result variable, so a null reply is stored
                // before the checks below run.
                data[methodResultName] = ws.GetFirewallConfigurationTaskResults(_instanceGuid,_resourceGuid, notificationServerName, _securityToken, UseHTTPS);
                if (data[methodResultName] == null && MethodCanReturnNull)
                {
                    return;
                }
                #endregion

                if (data[methodResultName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    // Logged as an error when enabled, then logged again at debug level by the
                    // catch below before it is rethrown.
                    if (IsErrorEnabled)
                        base.LogError(data, ex);

                    throw ex;

                }
            }
            catch ( Exception ex )
            {
                // Rethrows without resetting the stack, the same as the other components.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion


        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            // Declares the result variable with the service's output type rather than Guid,
            // matching the VariableType on ResultVariableName.
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.FirewallConfigurationTaskOutput), false));
            return definitions.ToArray();
        }
    }

    /// <summary>
    /// Same pattern as the first component, with the same inputs and persistence keys. Only the
    /// service method called and the default result name differ.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks"), ComponentName("ExecuteOOBSiteServerInventoryTaskComponent (SMP 7)"), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7_0), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageOrderAttribute(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }), ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteOOBSiteServerInventoryTaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private string _securityToken;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        // Resolves to a Guid[] at run time, like the first component's filter and target list.
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));

        private bool _canReturnNull = false;
        // A distinct default, so placing this component next to the first one does not share a
        // result variable unless it is renamed.
        private string _resultName = "ExecuteOOBSiteServerInventoryTask_Result";

        [Category("NS Config"), PropertyIndex(1), DisplayName("Notification Server Address"), VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {

                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // An unfilled address resolves through [Global].NotificationServer, so Run gets
                // the global server unless one is set.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS"), VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }

        [Category("Authentication"), PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty token name becomes the global token variable and stays in the field.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = @"[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set { _securityToken = value; IsValid(true); }
        }

        

        [Category("Input"), DisplayName("Run Name"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in"), VariableType(typeof(string))]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }

        [Category("Input"), DisplayName("Assigned Filters/Targets"), VariableType(typeof(Guid), true, false), ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
        }


        #region UI properties that have no error checks
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        [StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(Guid), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region overriden methods

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList errors = new InvalidReasonsList();
            return errors.GetInvalidReasons();
        }

        // Uses the same keys as the first component, and ReadFromStream below reads back exactly
        // these keys.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS key is optional on read, and the initializer's default stays when it is
            // missing.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                #region Input
                // A non-string run name or a non-Guid[] list throws InvalidCastException here;
                // null passes through unchanged.
                string _instanceName = (string)instanceName.GetValue(data);
                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
                string notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the HTTPS setting resolves to null, before any service call.
                bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService ws = new LorveTra.TasksService();
                #endregion
                #region Add Output Variables
                string methodResultName = ResultVariableName;

                // Calls the inventory task method with the same argument order as the first
                // component's call: run name, GUID list, server, token, HTTPS flag.
                data[methodResultName] = ws.ExecuteOOBSiteServerInventoryTask(_instanceName,_AssignedResources, notificationServerName, _securityToken, UseHTTPS);
                if (data[methodResultName] == null && MethodCanReturnNull)
                {
                    return;
                }
                #endregion

                // Reached only when the reply is null and nulls are not allowed; the null has
                // already been stored in the result variable.
                if (data[methodResultName] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");

                    if (IsErrorEnabled)
                        base.LogError(data, ex);

                    throw ex;

                }
            }
            catch ( Exception ex )
            {
                // Every failure, including the null-reply exception, is logged at debug level and
                // rethrown unchanged.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion


        // Declares the result variable as Guid under the current ResultVariableName.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            definitions.Add(new DataDefinition(this.ResultVariableName, typeof(Guid), false));
            return definitions.ToArray();
        }
    }

}
