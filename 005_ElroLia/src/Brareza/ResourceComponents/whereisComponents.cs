/*
 * Defines two workflow components that call ElroLia.ResourceService. The first fetches the systems
 * linked to a system given only its Guid. The second sends an array of systems and a parent system
 * to be set. Both share the same notification server, HTTPS and security token settings, and each
 * setting falls back to a global variable when left unset. Both persist their settings through
 * WriteToStream and ReadFromStream under fixed keys. The lookup component declares its result
 * variable through GetAddedData and stores the reply there in Run, with MethodCanReturnNull
 * deciding whether a null reply stops the flow. The set component declares no output and stores
 * nothing in the data.
 */
namespace Brareza.ResourceComponents {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Drawing.Design;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    using JalteZa.Components.Default.Security.Data;

    /// <summary>
    /// This component allows you to retrieve systems that have been set for a system, given an Identity ID.
    /// </summary>
    [Serializable, PropertyPageJoin("Configuration", new String[]{"headers", "Input", "Output"}), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Brareza.CMDB.System"), ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetSystemsForSystemByIdComponent : AbstractSinglePathProcessComponent, ISinglePathComponent, ISinglePathDataAdded {
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Gets the added data.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData() {
            // One definition is returned, named after ResultVariableName, typed as an
            // ElroLia.System array.
            List<DataDefinition> definitons = new List<DataDefinition>();
            // Allowing null adds a fourth true argument; otherwise the three-argument constructor
            // is used.
            if (MethodCanReturnNull)
                definitons.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true, true));
            else
                definitons.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true));

            return definitons.ToArray();
        }

        #endregion

        #region data
        // Can become null through the setter or ReadFromStream; the getter rebuilds it.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Gets or sets the notification server name.
        /// </summary>
        /// <value>The notification server name.</value>
        [DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(String), false), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // Unfilled values get [Global].NotificationServer. The getter stores it in the
                // field, so WriteToStream persists it only after the property has been read.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }

            set {
                notificationServerName = value;
            }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        /// <summary>
        /// Gets or sets whether HTTPS is used to reach the notification server.
        /// </summary>
        /// <value>Whether HTTPS is used.</value>
        [DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(Boolean), false), Category("NS Config")]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(Boolean));
                // Same fallback pattern, pointing an unfilled flag at [Global].NSUsesHTTPS.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }

            set {
                useHttps = value;
            }
        }

        // Stores a flow variable name; Run reads the ProxySecurityToken from the data under this
        // name.
        private string _securityToken;

        // Properties
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        PropertyIndex(1),
        VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken {
            get {
                // Null and empty both fall back to the global token variable name, and the getter
                // stores that name in the field.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                this.IsValid(true);
            }
        }

        // Holds a Guid constant or variable; Run unboxes it, so it must resolve to a non-null
        // Guid.
        private VariableOrValueDataType _systemId = new VariableOrValueDataType(typeof(Guid));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType systemId {
            get {
                return _systemId;
            }
            set {
                _systemId = value;
                this.IsValid(true);
            }
        }
        // Shared by GetAddedData and Run; its setter does not call IsValid.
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
        // Default data entry that Run fills with the service reply.
        private String _resultName = "GetSystemsForSystemById_Result";
        [StringNotEmptyRule("'Result Variable Name' must be supplied"), VariableType(typeof(ElroLia.System), true, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region IValid Members

        /// <exclude />
        protected override InvalidReason[] RunValidation() {

            // No checks are added here, so the reason list is always empty.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        /// <exclude />
        public override void WriteToStream(ObjectWriteStream stream) {
            // Keys must match those read in ReadFromStream; the HTTPS setting is stored as
            // _NSuseHTTPS, not under its field name.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_systemId", _systemId);
        }

        /// <exclude />
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A missing or unreadable token key is ignored; the getter's fallback then applies.
            try {
                _securityToken = stream.GetString("_securityToken");
            } catch { }
            // Streams without this key keep the initializer value, which UseHTTPS later fills from
            // the global.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read unconditionally, unlike the token and HTTPS keys.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _systemId = (VariableOrValueDataType)stream.GetValue("_systemId", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Run Method
        /// <summary>
        /// Runs the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Run(IData data) {
            // Failures here, including a null or non-Guid id failing the unboxing cast just below,
            // are logged at debug level and rethrown.
            try {
                // Fill all the component data from the data collection coming in
                Guid systemId = (Guid)this.systemId.GetValue(data);
                // The as cast gives null rather than throwing for a non-string value.
                string notificationServerName = NotificationServerName.GetValue(data) as String;
                // Unboxing cast: a null or non-bool value throws.
                Boolean useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looked up by variable name, by default [Global].NSAuthenticationToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                //create a new object of the type of the web service this component uses
                ElroLia.ResourceService server = new ElroLia.ResourceService();
                // Resolved once here and used for the write and both null checks below.
                String resultName = ResultVariableName;
                //call the web service with all the parameters we defined
                data[resultName] = server.GetSystemsForSystemById(systemId, notificationServerName, securityToken, useHTTPS);

                //if the result is null and this component is allowed to return null, let the flow continue as usual
                if ((data[resultName] == null) && MethodCanReturnNull)
                    return;
                //otherwise, a null result raises an exception and is logged if necessary
                if (data[resultName] == null && !MethodCanReturnNull) {
                    // Logged as an error here when enabled, then logged again at debug level by
                    // the outer catch.
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            } catch (Exception ex) {
                this.LogDebug(data, ex.Message);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// This component allows you to set the systems for a system.
    /// </summary>
    [Serializable, PropertyPageJoin("Configuration", new String[]{"headers", "Input", "Output"}), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Brareza.CMDB.System"), ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class SetSystemsForSystemComponent : AbstractSinglePathProcessComponent, ISinglePathComponent, ISinglePathDataAdded {
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Gets the added data.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData() {
            // Returns an empty array: this component adds no variables to the flow data.
            List<DataDefinition> definitons = new List<DataDefinition>();
            return definitons.ToArray();
        }

        #endregion

        #region data
        // Same notification-server setting as the lookup component, rebuilt by the getter if null.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Gets or sets the notification server name.
        /// </summary>
        /// <value>The notification server name.</value>
        [DisplayName("Notification Server Address"), PropertyIndex(1), VariableType(typeof(String), false), Category("NS Config")]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // Unfilled values get [Global].NotificationServer, and the getter stores it in the
                // field.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }

            set {
                notificationServerName = value;
            }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        /// <summary>
        /// Gets or sets whether HTTPS is used to reach the notification server.
        /// </summary>
        /// <value>Whether HTTPS is used.</value>
        [DisplayName("Use HTTPS"), PropertyIndex(2), VariableType(typeof(Boolean), false), Category("NS Config")]
        public VariableOrValueDataType UseHTTPS {
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(Boolean));
                // Falls back to [Global].NSUsesHTTPS when unfilled.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }

            set {
                useHttps = value;
            }
        }

        // A flow variable name, resolved to the token in Run.
        private string _securityToken;

        // Properties
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        PropertyIndex(1),
        VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken {
            get {
                // Null and empty both fall back to the global token variable name.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                this.IsValid(true);
            }
        }

        // Built as an array of ElroLia.System. Run casts the resolved value to ElroLia.System[],
        // so it must resolve to that type or null.
        private ArrayBuilderDataType _systems = new ArrayBuilderDataType(typeof(ElroLia.System));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), VariableType(typeof(ElroLia.System), true, false)]
        public ArrayBuilderDataType systems {
            get {
                return _systems;
            }
            set {
                _systems = value;
                this.IsValid(true);
            }
        }
        // The system the array is set for; resolved and cast in Run.
        private VariableOrValueDataType _parentSystem = new VariableOrValueDataType(typeof(ElroLia.System));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), VariableType(typeof(ElroLia.System))]
        public VariableOrValueDataType parentSystem {
            get {
                return _parentSystem;
            }
            set {
                _parentSystem = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region IValid Members

        /// <exclude />
        protected override InvalidReason[] RunValidation() {

            // No checks are added here, so the reason list is always empty.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        /// <exclude />
        public override void WriteToStream(ObjectWriteStream stream) {
            // Base data first, then the shared settings, then the two inputs; ReadFromStream reads
            // them back in the same order.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_systems", _systems);
            stream.AddValue("_parentSystem", _parentSystem);
        }

        /// <exclude />
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A missing token key is swallowed; the SecurityToken getter supplies the global
            // default.
            try {
                _securityToken = stream.GetString("_securityToken");
            } catch { }
            // The HTTPS setting is loaded only if present, otherwise the initializer value stays.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            // Both inputs are read without a presence check.
            _systems = (ArrayBuilderDataType)stream.GetValue("_systems", typeof(ArrayBuilderDataType));
            _parentSystem = (VariableOrValueDataType)stream.GetValue("_parentSystem", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Run Method
        /// <summary>
        /// Runs the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Run(IData data) {
            // Any failure, whether from a cast or from the service call, is logged at debug level
            // and rethrown.
            try {
                // Fill all the component data from the data collection coming in
                ElroLia.System[] systems = (ElroLia.System[])this.systems.GetValue(data);
                // A direct cast, so a resolved value of another type throws.
                ElroLia.System parentSystem = (ElroLia.System)this.parentSystem.GetValue(data);
                string notificationServerName = NotificationServerName.GetValue(data) as String;
                Boolean useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Fetched from the data under the variable name held by SecurityToken.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                //create a new object of the type of the web service this component uses
                ElroLia.ResourceService server = new ElroLia.ResourceService();
                // Nothing from this call is stored in the data, matching the empty GetAddedData.
                server.SetSystemsForSystem(systems, parentSystem, notificationServerName, securityToken, useHTTPS);
            } catch (Exception ex) {
                this.LogDebug(data, ex.Message);
                // A bare throw rethrows the original exception unchanged.
                throw;
            }
        }

        #endregion
    }
}
