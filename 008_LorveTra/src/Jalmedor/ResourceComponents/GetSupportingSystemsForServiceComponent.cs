/*
 * Fetches the systems that support a service, passing a LorveTra.Service object to
 * LorveTra.ResourceService, as a workflow step. Properties set in the designer name the sources
 * for the service, the notification server address, the HTTPS flag and the variable holding a
 * ProxySecurityToken. Server, HTTPS and token fall back to global variables when empty. Settings
 * are saved and restored through WriteToStream and ReadFromStream with shared keys. Run resolves
 * the inputs from the IData and writes the result under ResultVariableName, throwing on null
 * unless MethodCanReturnNull is set. GetAddedData declares that variable as an array of
 * LorveTra.System.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.Services;
using System.Drawing.Design;

// Alvovio namespaces
using Alvovio.Workflow.Core;

// JalteZa namespaces
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Managers;
using JalteZa.Core.Exceptions;
using JalteZa.Core.Code;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using LorveTra;
using ResourceService = LorveTra.ResourceService;

namespace Jalmedor.ResourceComponents
{
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version71)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentName("GetSupportingSystemsForService (SMP 7)")]
    public class GetSupportingSystemsForServiceComponent:AbstractSinglePathProcessComponent,IStorable,ISinglePathDataAdded
    {
        // Name of the data variable that holds the token; Run looks the token up by this name.
        private string _securityToken;
        // Controls null handling in Run and the DataDefinition overload chosen in GetAddedData.
        private bool _canReturnNull;

        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Rebuilds a null field, then defaults an unfilled value to the global server
                // variable. The default is kept in the field and saved by WriteToStream.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Mirrors the server fallback using the global HTTPS variable. Run unboxes the
                // result to bool, so it must not resolve to null.
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        #region Authentication
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Empty or null falls back to the global token variable name. That name is stored
                // in the field, so reading the property alters the saved state.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Input
        [Category("Input")]
        [VariableType(typeof(LorveTra.Service))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType service
        {
            // No default is set. Run casts the resolved value to LorveTra.Service; a null value
            // passes the cast and reaches the service call as null.
            get { return _service; }
            set { _service = value; IsValid(true); }
        }

        #endregion 

        #region Output
        [Category("output")]
        public bool MethodCanReturnNull
        {
            // Has no validation call. Run and GetAddedData read it each time.
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
            
        [Category("Output")]
        [VariableType(typeof(LorveTra.System), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
        public string ResultVariableName
        {
            // Shared by Run, which stores the result under it, and GetAddedData, which declares
            // it.
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        // Default output variable name until replaced in the designer or by ReadFromStream.
        private string _resultName = "GetSupportingSystemsForService_Result";

        // Returns an empty list, so this method contributes no invalid reasons.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // Key "_NSuseHTTPS" does not match the field name; ReadFromStream reads the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_service", _service);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable key is ignored, and the field keeps its value. A null field
            // then takes the global default from the getter.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Replaces the initializer only if the key exists. Older or partial streams keep the
            // default.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Read unconditionally. A null here is not repaired by the service getter, unlike the
            // server address.
            _service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // Inputs are resolved in order before the remote call. Any failing cast or lookup
                // aborts the step early.
                LorveTra.Service singleservice = ((LorveTra.Service)service.GetValue(data));
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool usesSSL = (bool) UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken and casts it. A wrong type throws
                // InvalidCastException.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService operations = new LorveTra.ResourceService();
                string result = ResultVariableName;
                // The result is stored first, so a null result stays in data even when it is then
                // rejected.
                data[result] = operations.GetSupportingSystemsForService(singleservice, notificationServer, token, usesSSL);

                if (data[result] == null && MethodCanReturnNull)
                    return;

                // A disallowed null is logged as an error if error logging is enabled and then
                // thrown. The catch below logs it again at debug level.
                if (data[result] == null && !MethodCanReturnNull)
                {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, exception);

                    throw exception;
                }

            }
            catch (Exception exception)
            {
                LogDebug(data, exception.Message);
                // Bare throw keeps the original exception and stack trace for the caller.
                throw;
            }

        }

        public DataDefinition[] GetAddedData()
        {
            
            List<DataDefinition> newdata = new List<DataDefinition>();
               // The overload with an extra trailing true is chosen only when nulls are allowed.
               if (MethodCanReturnNull)
                  newdata.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true, true));
               else
                newdata.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true));
            return newdata.ToArray();
        }
    }
}
