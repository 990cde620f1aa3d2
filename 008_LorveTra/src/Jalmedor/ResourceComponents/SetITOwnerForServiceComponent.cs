/*
 * Assigns a user as IT owner of a service through LorveTra.ResourceService as a workflow step with
 * no output. Designer properties name the sources for the service, the owner, the notification
 * server address, the HTTPS flag and the variable holding a ProxySecurityToken. Server, HTTPS and
 * token default to global variables when empty. WriteToStream and ReadFromStream persist these
 * settings under shared keys. Run resolves every input from the IData and makes one call.
 * GetAddedData returns an empty array because nothing is written back.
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
    [ComponentName("SetITOwnerForService (SMP 7)")]
    public class SetITOwnerForServiceComponent:AbstractSinglePathProcessComponent,IStorable,ISinglePathDataAdded
    {
        // Stores the name of the variable holding the token. Run reads the token from data under
        // this name.
        private string _securityToken;

        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field is recreated, and an unfilled value gets the global server
                // variable. That default then persists through WriteToStream.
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
                // Falls back to the global HTTPS variable. Run unboxes the value to bool, so it
                // must resolve to a non-null bool.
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
                // Null or empty falls back to the global token variable name, which is stored in
                // the field and later saved.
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
            // No default is set. Run casts the resolved value to LorveTra.Service and passes it
            // on, including when it is null.
            get { return _service; }
            set { _service = value; IsValid(true); }
        }

        [Category("Input")]
        [VariableType(typeof(LorveTra.User))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType iTOwner
        {
            // Resolved and cast to LorveTra.User in Run the same way as the service, with no null
            // check before the call.
            get { return _iTOwner; }
            set { _iTOwner = value; IsValid(true); }
        }

        #endregion 

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        private VariableOrValueDataType _iTOwner = new VariableOrValueDataType(typeof(LorveTra.User));

        // Returns no reasons, so validation here never marks the component invalid.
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
            // The key "_NSuseHTTPS" differs from the field name and must match the one in
            // ReadFromStream.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_service", _service);
            stream.AddValue("_iTOwner", _iTOwner);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or failing token read is ignored, and the getter then supplies the global
            // default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only an existing key overrides the initializer.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");

            // These three reads have no presence check. Only the server address getter repairs a
            // null afterwards.
            notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _service = (VariableOrValueDataType) stream.GetValue("_service", typeof(VariableOrValueDataType));
            _iTOwner = (VariableOrValueDataType) stream.GetValue("_iTOwner", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // All inputs are resolved before the remote call, so a bad input stops the step
                // with nothing changed remotely.
                LorveTra.Service singleservice = ((LorveTra.Service)service.GetValue(data));
                LorveTra.User singleITOwner = ((LorveTra.User)iTOwner.GetValue(data));
                string notificationServer = NotificationServerName.GetValue(data) as string;
                bool usesSSL = (bool) UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken and casts it. A value of another
                // type throws InvalidCastException.
                ProxySecurityToken token = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService operations = new LorveTra.ResourceService();
                // The return value, if any, is not inspected, and no variable is written. Success
                // means the call did not throw.
                operations.SetITOwnerForService(singleservice, singleITOwner, notificationServer, token,usesSSL);
            }
            catch (Exception exception)
            {
                // Any failure is logged at debug level and rethrown unchanged.
                LogDebug(data, exception.Message);
                throw;
            }

        }

        // Returns an empty array, declaring no new variables, since Run stores nothing in data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> newdata = new List<DataDefinition>();
            return newdata.ToArray();
        }
    }
}
