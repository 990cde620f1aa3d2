/*
 * Fetches the systems that support a service, identified by its Guid, through
 * LorveTra.ResourceService as a workflow step. Designer-set properties say where each input comes
 * from: the service id, the notification server address, the HTTPS flag and the name of a variable
 * holding a ProxySecurityToken. The last three fall back to global variables when left empty.
 * WriteToStream and ReadFromStream persist these settings under matching keys. Run resolves the
 * inputs against the IData and stores the call's result under ResultVariableName, rejecting a null
 * result unless MethodCanReturnNull is set. GetAddedData declares that same variable as an array
 * of LorveTra.System.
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
    [ComponentName("GetSupportingSystemsForServiceById (SMP 7)")]
    public class GetSupportingSystemsForServiceByIdComponent:AbstractSinglePathProcessComponent,IStorable,ISinglePathDataAdded
    {
        // Holds the name of a data variable, not the token itself; Run reads the token from data
        // under this name.
        private string _securityToken;
        // Decides two things: whether Run accepts a null result, and which DataDefinition overload
        // GetAddedData uses.
        private bool _canReturnNull;

        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The null check covers a field set to null by the setter or by ReadFromStream. An
                // unfilled value gets the global server variable, which stays in the field, so a
                // later WriteToStream saves that default too.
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
                // Same fallback as the server address. Run unboxes this value straight to bool, so
                // it must resolve to a non-null bool.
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
                // A null or empty name falls back to the global token variable. That name is
                // written into the field, so reading the property changes what WriteToStream
                // saves.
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
        [VariableType(typeof(Guid))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType serviceId
        {
            // Has no default. Run unboxes the resolved value to Guid, so a null value ends in an
            // exception rather than an empty Guid.
            get { return _serviceId; }
            set { _serviceId = value; IsValid(true); }
        }

        #endregion 

        #region Output
        [Category("output")]
        public bool MethodCanReturnNull
        {
            // Plain flag with no validation call. It is read fresh on each Run and GetAddedData.
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
            
        [Category("Output")]
        [VariableType(typeof(LorveTra.System), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [StringNotEmptyRule]
        public string ResultVariableName
        {
            // The same name is used for writing the result in Run and declaring it in
            // GetAddedData. Renaming it changes both.
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _serviceId = new VariableOrValueDataType(typeof(Guid));
        // Default output variable name used until the designer or ReadFromStream replaces it.
        private string _resultName = "GetSupportingSystemsForServiceById_Result";

        // Adds no reasons of its own, so this component never reports itself invalid from this
        // method.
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
            // The key "_NSuseHTTPS" differs from the field name; ReadFromStream must use the same
            // key.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_serviceId",  _serviceId);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A stream without this key, or one whose read throws, leaves the field unchanged. The
            // getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only a present key replaces the field initializer. A stream lacking it keeps the
            // default bool value object.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            // Read without a presence check. A null result is repaired by the
            // NotificationServerName getter, but a null _serviceId is not.
            notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _serviceId = (VariableOrValueDataType) stream.GetValue("_serviceId", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // Inputs are resolved in this order, so a failure in any one stops the step before
                // the remote call is made.
                Guid serviceGuid = ((Guid)serviceId.GetValue(data));
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool usesSSL = (bool) UseHTTPS.GetValue(data);
                // Indexes data by the variable name, then casts. A variable of another type throws
                // InvalidCastException here.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService operations = new LorveTra.ResourceService();
                string result = ResultVariableName;
                // The result is stored before the null check. A rejected null still leaves the
                // variable set to null.
                data[result] = operations.GetSupportingSystemsForServiceById(serviceGuid, notificationServer, token, usesSSL);

                if (data[result] == null && MethodCanReturnNull)
                    return;

                // A disallowed null is logged as an error when error logging is on, then thrown.
                // The outer catch also logs its message at debug level before rethrowing.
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
                // Bare throw rethrows the same exception with its original stack trace.
                throw;
            }

        }

        public DataDefinition[] GetAddedData()
        {
            
            List<DataDefinition> newdata = new List<DataDefinition>();
               // When nulls are allowed, the overload with an extra trailing true is used.
               // Otherwise the three-argument form is used.
               if (MethodCanReturnNull)
                  newdata.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true, true));
               else
                newdata.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.System[]), true));
            return newdata.ToArray();
        }
    }
}
