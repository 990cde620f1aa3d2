/*
 * Defines a workflow component that sets the supporting system of a service. Run resolves a
 * service, a LorveTra.System, the server address, an HTTPS flag and a security token from the
 * IData and passes them to ResourceService.SetSupportingSystemsForService. The properties hold
 * constants or variable references, and the server, HTTPS and token settings fall back to global
 * variables when unset. WriteToStream and ReadFromStream persist everything under matching keys.
 * Run adds no variables, so GetAddedData returns an empty array.
 */
namespace Jalmedor.ResourceComponents{
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Generic;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using LorveTra;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Drawing.Design;
    using JalteZa.Core.ExceptionHandling;


    /// <summary>
    /// These attributes give the designer the component's name, category and icon, and arrange its
    /// property categories into pages.
    /// </summary>
    [ComponentName("SetSupportingSystemsForService (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP71)]
    public class SetSupportingSystemsForServiceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {

        /// <summary>
        /// WriteToStream saves this field as it is, so the getter's global default is only saved if
        /// the getter ran before saving.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (global::System.String));
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof (global::System.String),false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilt when null, for instance after the setter stored null, so the getter
                // never returns null.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof (global::System.String));
                }
                // When unfilled, the global server variable is added to the stored field itself,
                // so later reads see it too.
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (global::System.Boolean));
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof (global::System.Boolean),false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof (global::System.Boolean));
                }
                // Same fallback, here to the global HTTPS flag variable, which Run unboxes as a
                // bool.
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        /// <summary>
        /// Holds a variable name; Run fetches the actual token from the IData under that name.
        /// </summary>
        private string _securityToken;
        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty value becomes the global token variable name and is stored for
                // later reads.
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
        /// Resolved to a LorveTra.Service in Run. It has no default and no null guard.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _service = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (LorveTra.Service));
        [Category("Input")]
        [VariableType(typeof (LorveTra.Service))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType service
        {
            get
            {
                return _service;
            }
            set
            {
                _service = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Typed as a single LorveTra.System, and Run casts its resolved value to exactly that
        /// type.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _supportingSystems = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (LorveTra.System));
        [Category("Input")]
        [VariableType(typeof (LorveTra.System))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType supportingSystems
        {
            get
            {
                return _supportingSystems;
            }
            set
            {
                _supportingSystems = value;
                IsValid(true);
            }
        }
        #region Implemented IValidWithNofication

        /// <summary>
        /// Nothing is added to the list before its reasons are returned, so this component reports
        /// no invalid reasons of its own.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            var list = new JalteZa.Framework.InvalidReasonsList();
            return list.GetInvalidReasons();
        }

        #endregion
        #region Implemented IStorable

        /// <summary>
        /// These keys must match the ones in ReadFromStream. The HTTPS flag is saved as
        /// "_NSuseHTTPS", unlike its field name, so renaming a key would stop saved components from
        /// restoring that value.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_service", _service);
            stream.AddValue("_supportingSystems", _supportingSystems);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token key is ignored, and the getter then supplies the
            // default name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Only read when the key is present; otherwise the field keeps its initial value and
            // the getter fills in the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                    useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These keys are read without a presence check or catch, unlike the two above.
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _service = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_service", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _supportingSystems = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_supportingSystems", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion
        #region Implemented ISinglePathComponent

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // These locals hide the fields of the same name. Each cast throws if the resolved
                // value has another type.
                var _service = (LorveTra.Service)service.GetValue(data);
                var _supportingSystems = (LorveTra.System)supportingSystems.GetValue(data);

                // The as operator yields null for a non-string address; unboxing to bool throws on
                // null or a non-bool value.
                var notificationService = NotificationServerName.GetValue(data) as string;
                var useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken, by default
                // "[Global].NSAuthenticationToken", and casts it to ProxySecurityToken.
                var securityToken = (ProxySecurityToken) data[SecurityToken];
                var m = new ResourceService();
                // No result is stored, so callers learn of failure only through an exception.
                m.SetSupportingSystemsForService(_service,_supportingSystems,notificationService,securityToken,useHTTPS);
            }
            catch (global::System.Exception exception)
            {
                // Logs the message at debug level, then rethrows the same exception with its stack
                // trace intact.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion
        #region Implemented ISinglePathDataAdded

        /// <summary>
        /// Returns an empty array because Run writes no variables into the IData.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            var dataReturn = new global::System.Collections.Generic.List<DataDefinition>();
            return dataReturn.ToArray();
        }

        #endregion
    }
}
