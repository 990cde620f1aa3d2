/*
 * Defines a workflow component that looks up a service's change owner and stores it in a workflow
 * variable. Each designer property holds either a constant or a variable reference, and the
 * server, HTTPS and token settings fall back to global variables when left unset. WriteToStream
 * and ReadFromStream persist the settings under fixed keys. At run time, Run resolves every
 * property against the IData and calls ResourceService.GetChangeOwnerForService with the results.
 * GetAddedData tells the designer which variable Run adds and its type, and MethodCanReturnNull
 * decides whether a null answer is accepted or raised as an error.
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
    /// These attributes give the designer the component's name, category and icon, and group the
    /// property categories used below into pages.
    /// </summary>
    [ComponentName("GetChangeOwnerForService (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input","Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP71)]
    public class GetChangeOwnerForServiceComponent : JalteZa.Core.AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, JalteZa.Core.ISinglePathDataAdded {

        /// <summary>
        /// Holds a constant string or variable references for the server address. WriteToStream
        /// saves this field directly, so the global default added by the getter is only saved if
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
                // When nothing is filled in, the global server variable is added as the default.
                // This changes the stored field, not just the returned value.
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
                // which Run later unboxes as a bool.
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
        /// Holds the name of a workflow variable, not the token itself; Run looks that name up in
        /// the IData.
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
                // A null or empty value becomes the global token variable name and is stored, so
                // an empty name set in the designer is replaced on the next read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // The token, service and result-name setters trigger revalidation; the two NS
                // Config setters and MethodCanReturnNull do not.
                IsValid(true);
            }
        }

        /// <summary>
        /// Resolved to a LorveTra.Service at run time. Unlike the NS Config properties, it has no
        /// default and no null guard.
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
        /// Decides whether Run accepts a null service result or raises an error, and whether
        /// GetAddedData declares the result as nullable.
        /// </summary>
        private bool _canReturnNull;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }

            set
            {
                _canReturnNull = value;
            }
        }
        
        /// <summary>
        /// Name of the variable Run writes the owner into. GetAddedData declares the same name as
        /// LorveTra.User, so the two stay in step.
        /// </summary>
        private string _resultName = "GetChangeOwnerForService_Result";
        [Category("Output")]
        [StringNotEmptyRule]
        [VariableType(typeof(LorveTra.User),false, true)]
        [Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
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
        /// These keys must match the ones read in ReadFromStream. The HTTPS flag is saved as
        /// "_NSuseHTTPS", not under its field name, so renaming a key would stop saved components
        /// from restoring that value.
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_service", _service);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token key is ignored and leaves the field unchanged; the
            // getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }

            // Read only when the key is present; otherwise the field keeps its initial value,
            // which the getter then fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                    useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Unlike the two values above, these keys are read without a presence check or catch.
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("notificationServerName", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _service = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_service", typeof (JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }

        #endregion
        #region Implemented ISinglePathComponent

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // This local _service hides the field of the same name. The cast throws if the
                // resolved value is not a LorveTra.Service.
                var _service = (LorveTra.Service)service.GetValue(data);

                // The as operator yields null rather than throwing when the resolved value is not
                // a string.
                var notificationService = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the resolved value is null or not a bool.
                var useHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken (by default
                // "[Global].NSAuthenticationToken") and casts it to ProxySecurityToken.
                var securityToken = (ProxySecurityToken) data[SecurityToken];
                var m = new ResourceService();
                var resultVariable = this.ResultVariableName;
                // The result is stored before the null check, so when MethodCanReturnNull is set,
                // a null stays in the variable and Run returns normally.
                data[resultVariable] = m.GetChangeOwnerForService(_service,notificationService,securityToken,useHTTPS);
                if (data[resultVariable] == null && MethodCanReturnNull)
                {
                    return;
                }
                else if(data[resultVariable] == null && !MethodCanReturnNull)
                {
                    // When nulls are not allowed, the error is logged if error logging is on and
                    // then thrown. The catch below also logs its message at debug level before
                    // rethrowing.
                    var exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                    {
                        LogError(data,exception);
                    }
                    throw exception;
                }
            }
            catch (global::System.Exception exception)
            {
                // The bare throw rethrows the same exception with its stack trace, so callers see
                // the original failure from any step above.
                LogDebug(data, exception.Message);
                throw;
            }
        }

        #endregion
        #region Implemented ISinglePathDataAdded

        public DataDefinition[] GetAddedData()
        {
            var dataReturn = new global::System.Collections.Generic.List<DataDefinition>();

            // For example, with MethodCanReturnNull true and the default name,
            // GetChangeOwnerForService_Result is declared as LorveTra.User with an extra true
            // argument; otherwise only false is passed.
            if (MethodCanReturnNull)
            {
                dataReturn.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false, true));
            }
            else
            {
                dataReturn.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.User), false));
            }
            return dataReturn.ToArray();
        }

        #endregion
    }
}
