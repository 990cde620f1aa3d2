/*
 * Defines a workflow component that assigns a change owner to a service. Run resolves a service, a
 * user, the server address, an HTTPS flag and a security token from the workflow's IData and
 * passes them to ResourceService.SetChangeOwnerForService. The properties hold constants or
 * variable references, and the server, HTTPS and token settings fall back to global variables.
 * WriteToStream and ReadFromStream persist the settings under fixed keys that must agree. Nothing
 * is returned to the workflow, so GetAddedData declares no new variables.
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
    /// These attributes give the designer the component's name, category and icon, and group its
    /// property categories into pages.
    /// </summary>
    [ComponentName("SetChangeOwnerForService (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP71)]
    public class SetChangeOwnerForServiceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {

        /// <summary>
        /// WriteToStream saves this field directly, so the getter's global default is only saved if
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
                // An unfilled value gets the global server variable added. This changes the stored
                // field, not only the returned value.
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
                // Same fallback as the server address, here to the global HTTPS flag variable,
                // which Run unboxes as a bool.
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
        /// Holds a variable name; Run looks it up in the IData to fetch the actual token.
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
        /// Resolved to the LorveTra.User that becomes the new change owner. Like the service, it
        /// has no default.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _changeOwner = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof (LorveTra.User));
        [Category("Input")]
        [VariableType(typeof (LorveTra.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType changeOwner
        {
            get
            {
                return _changeOwner;
            }
            set
            {
                _changeOwner = value;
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
        /// These keys must match the ones in ReadFromStream. The HTTPS flag uses "_NSuseHTTPS"
        /// rather than its field name, and renaming any key would stop saved components from
        /// restoring that value.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_service", _service);
            stream.AddValue("_changeOwner", _changeOwner);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token key is ignored; the field stays unchanged and the
            // getter supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Read only when the key is present, so older saved data keeps the field's initial
            // value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                    useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These three keys are read without a presence check.
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _service = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_service", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _changeOwner = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_changeOwner", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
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
                var _changeOwner = (LorveTra.User)changeOwner.GetValue(data);

                // The as operator yields null rather than throwing when the value is not a string;
                // unboxing to bool throws on null or a non-bool.
                var notificationService = NotificationServerName.GetValue(data) as string;
                var useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken and casts it to ProxySecurityToken.
                var securityToken = (ProxySecurityToken) data[SecurityToken];
                var m = new ResourceService();
                // The call's outcome is not stored, so the only failure signal is an exception.
                m.SetChangeOwnerForService(_service,_changeOwner,notificationService,securityToken,useHTTPS);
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
