/*
 * Sends a service and one dependent asset to ResourceService.SetDependentCIsForService. Unlike the
 * Get components, it writes no output and performs no null checks on a reply. Connection settings
 * default to global variables through lazy getters. The raw fields are saved and restored under
 * matching stream keys. Run resolves each input against the workflow data and makes the call; any
 * failure is logged at debug level and rethrown. GetAddedData declares no variables because Run
 * adds none. The class is marked deprecated in favour of CreateResourceAssociationComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Logging;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;
namespace Jalmedor.ResourceComponents
{
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Service")]
    [ComponentName("SetDependentCIsForService (SMP 7)")]
    [ComponentDeprecated("Use CreateResourceAssociationComponent instead")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
	public class SetDependentCIsForServiceComponent : AbstractSinglePathProcessComponent
			,ISinglePathDataAdded
	{

        #region Variables

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(LorveTra.Service));
        // Holds a single Asset, not a collection, and Run casts the resolved value to one Asset
        // accordingly.
        private VariableOrValueDataType _dependentCIs = new VariableOrValueDataType(typeof(LorveTra.Asset));

        // Null means unset; the SecurityToken getter maps it to the global token variable name.
        private string _securityToken = null;

        [Category("NS Config"), DisplayName("Notification Server Address")]
        [VariableType(typeof(string),false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates the holder if the setter stored null, so GetValue in Run has an object
                // to call.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                // When the user leaves the address empty, it resolves from
                // "[Global].NotificationServer" in the workflow data.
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
        [Category("NS Config"), DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                // An unfilled HTTPS setting is bound to "[Global].NSUsesHTTPS" and kept on the
                // holder from then on.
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
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Both null and "" fall back to "[Global].NSAuthenticationToken", and the fallback
                // is written back to the field.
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


        #endregion

        #region Input Properties
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category("Input")]
        [VariableType(typeof(LorveTra.Service))]
        public VariableOrValueDataType service
        {
            get { return _service; }
            set
            {
                _service = value;
                IsValid(true);
            }
        }

        // Both this input and service carry a usage note: a constant resource needs its Id
        // populated.
        [Category("Input")]
        [VariableType(typeof(LorveTra.Asset))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType dependentCIs
        {
            get { return _dependentCIs; }
            set
            {
                _dependentCIs = value;
                IsValid(true);
            }
        }
        #endregion


        

        // The list is returned with nothing added, so this override reports no invalid reasons
        // itself.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonsList = new InvalidReasonsList();

            return reasonsList.GetInvalidReasons();
        }

        // Saves the raw fields under the keys ReadFromStream reads; useHttps goes under
        // "_NSuseHTTPS". Defaults the getters add lazily are saved only once a getter has run.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_service", _service);
            stream.AddValue("_dependentCIs", _dependentCIs);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing token entry leaves _securityToken unchanged, and the getter then supplies
            // the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { } // upgrade where the value doesn't exist
            // Keeps the initializer's holder when the stream lacks this entry, so the UseHTTPS
            // getter can bind it to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
            _dependentCIs = (VariableOrValueDataType)stream.GetValue("_dependentCIs", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
				// Each input is resolved against the workflow data. A value of the wrong type
				// makes its cast throw, and a null HTTPS value cannot be unboxed to bool.
				LorveTra.Service _serviceValue  = (LorveTra.Service)service.GetValue(data);
                LorveTra.Asset _dependentCIsValue  = (LorveTra.Asset)dependentCIs.GetValue(data);
                string notificationServerNameValue = NotificationServerName.GetValue(data) as string;
                bool useHTTPSValue = (bool)UseHTTPS.GetValue(data);

                // The token is fetched from the data under the variable name SecurityToken
                // returns, not taken from the property itself.
                ProxySecurityToken _securityTokenValue = (ProxySecurityToken)data[SecurityToken];

                LorveTra.ResourceService webService = new LorveTra.ResourceService();

                // Any value returned by the call is discarded. Success is signalled only by the
                // absence of an exception.
                webService.SetDependentCIsForService(_serviceValue, _dependentCIsValue, notificationServerNameValue, _securityTokenValue, useHTTPSValue);
            }
            catch (Exception e)
            {
                // Logs just the message at debug level, then rethrows the same exception so the
                // workflow sees the original failure.
                LogDebug(data, e.Message);
                throw;
            }
        }
            

        // Returns an empty array because Run writes nothing into the workflow data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new System.Collections.Generic.List<DataDefinition>();

            return list.ToArray();
        }
    }
}
