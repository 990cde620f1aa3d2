/*
 * Defines a workflow component that reads a system from the flow data, asks
 * ElroLia.ResourceService for the systems linked to it, and stores the returned ElroLia.System
 * array under a configurable result variable. The notification server address, HTTPS flag and
 * security token are resolved from the data at run time, and each falls back to a global variable
 * when left unset. GetAddedData declares the result variable to later components, WriteToStream
 * and ReadFromStream persist the settings under fixed keys, and Run makes the call.
 * MethodCanReturnNull is read by both GetAddedData and Run, so it decides how the result is
 * declared and whether a null reply stops the flow.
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
    /// This component allows you to retrieve systems that have been set for a system.
    /// </summary>
    [Serializable, PropertyPageJoin("Configuration", new String[]{"headers", "Input", "Output"}), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }), PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Brareza.CMDB.System"), ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    public class GetSystemsForSystemComponent : AbstractSinglePathProcessComponent, ISinglePathComponent, ISinglePathDataAdded {
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Gets the added data.
        /// </summary>
        /// <returns></returns>
        public DataDefinition[] GetAddedData() {
            // Exactly one definition is returned, named after ResultVariableName, so renaming the
            // result changes what later components can see.
            List<DataDefinition> definitons = new List<DataDefinition>();
            // When null results are allowed, the definition gets an extra true argument; otherwise
            // the three-argument constructor is used.
            if (MethodCanReturnNull)
                definitons.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true, true));
            else
                definitons.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true));

            return definitons.ToArray();
        }

        #endregion

        #region data
        // Can become null through the setter or ReadFromStream, so the getter rebuilds it before
        // use.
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
                // An unfilled value gets the variable name [Global].NotificationServer, so the
                // address comes from that global by default. The getter writes this into the field
                // itself. After the property has been read once, WriteToStream, which writes the
                // field directly, saves the default too.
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
                // Same fallback as NotificationServerName: an unfilled flag reads
                // [Global].NSUsesHTTPS, and the getter stores it in the field.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }

            set {
                useHttps = value;
            }
        }

        // Holds the name of a flow variable, not the token itself; Run looks the token up in the
        // data under this name.
        private string _securityToken;

        // Properties
        [Category("Authentication"),
        Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        PropertyIndex(1),
        VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken {
            get {
                // Both null and empty fall back to the global authentication token variable name,
                // and the getter stores it.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                // Re-runs IsValid after the change, as the input and result setters also do.
                this.IsValid(true);
            }
        }

        private VariableOrValueDataType _system = new VariableOrValueDataType(typeof(ElroLia.System));
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), VariableType(typeof(ElroLia.System))]
        public VariableOrValueDataType system {
            get {
                return _system;
            }
            set {
                _system = value;
                this.IsValid(true);
            }
        }
        // Read by both GetAddedData and Run. Its setter, unlike most others here, does not call
        // IsValid.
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
        // Default name of the data entry that Run fills and GetAddedData declares.
        private String _resultName = "GetSystemsForSystem_Result";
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

            // No checks are added here, so this returns an empty reason list.
            InvalidReasonsList list = new InvalidReasonsList();

            return list.GetInvalidReasons();
        }

        #endregion

        #region IStorable Members

        /// <exclude />
        public override void WriteToStream(ObjectWriteStream stream) {
            // Base settings are written first and read back first by ReadFromStream. Each key must
            // match the one read there, including _NSuseHTTPS, which differs from the field name.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_system", _system);
        }

        /// <exclude />
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            // A missing or unreadable _securityToken is swallowed and leaves the field unchanged;
            // the SecurityToken getter then falls back to the global token variable.
            try {
                _securityToken = stream.GetString("_securityToken");
            } catch { }
            // Streams without _NSuseHTTPS keep the field's initializer value, which the UseHTTPS
            // getter then fills with [Global].NSUsesHTTPS.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These keys are read with no presence check or try block, unlike the two above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _system = (VariableOrValueDataType)stream.GetValue("_system", typeof(VariableOrValueDataType));
        }

        #endregion

        #region Run Method
        /// <summary>
        /// Runs the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void Run(IData data) {
            // Any exception in this body, including the null-result one below, is logged at debug
            // level by the catch and rethrown.
            try {
                // Fill all the component data from the data collection coming in
                ElroLia.System system = (ElroLia.System)this.system.GetValue(data);
                // The as cast yields null instead of throwing when the resolved value is not a
                // string.
                string notificationServerName = NotificationServerName.GetValue(data) as String;
                // Unboxing cast: a null or non-bool value throws here.
                Boolean useHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken holds a variable name, so the token is fetched from the data under
                // it, [Global].NSAuthenticationToken by default.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                //create a new object of the type of the web service this component uses
                ElroLia.ResourceService server = new ElroLia.ResourceService();
                // The reply is written to data before the null check, so a null reply is stored
                // even when the component then throws.
                String resultName = ResultVariableName;
                //call the web service with all the parameters we defined
                data[resultName] = server.GetSystemsForSystem(system, notificationServerName, securityToken, useHTTPS);

                //if the result is null and this component is allowed to return null, let the flow continue as usual
                if ((data[resultName] == null) && MethodCanReturnNull)
                    return;
                //otherwise, a null result raises an exception and is logged if necessary
                if (data[resultName] == null && !MethodCanReturnNull) {
                    // With error logging on, this exception is logged as an error here and its
                    // message is logged again at debug level by the outer catch.
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        this.LogError(data, ex);
                    throw ex;
                }
            } catch (Exception ex) {
                this.LogDebug(data, ex.Message);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        #endregion
    }
}
