using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Description;
using JalteZa.Components.Default.Collections;
using Alvovio.Workflow.Core;
using Jalmedor.TaskComponents;
using JalteZa.Components.Default.Data;
using PropertySheets = JalteZa.Core.PropertySheets;

#pragma warning disable 1591
namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that fetches the results of one run of the licence expiry notice task for
    /// one resource and stores them in a process variable.
    /// </summary>
    [
    PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertySheets.PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings"),
    ComponentName("GetEmailProductLicenseAUPExpirationNoticeResultsComponent (SMP 7)"),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1),
        ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only.")

    ]
    public class GetEmailProductLicenseAUPExpirationNoticeResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid 
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [
            Category("NS Config"), PropertySheets.PropertyIndex(1),
            DisplayName("Notification Server Address"),
            VariableType(typeof (string), false)
        ]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // When nothing is set, the global server variable is used, so a blank field still
                // resolves at run time.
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

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [
            Category("NS Config"), PropertySheets.PropertyIndex(2),
            DisplayName("Use HTTPS"),
            VariableType(typeof(bool), false)
        ]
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
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        private string _securityToken;
        [
            Category("Authentication"),
            PropertySheets.PropertyIndex(1),
            Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
            VariableType(typeof(ProxySecurityToken))
        ]
        public string SecurityToken
        {
            get
            {
                // An empty token name is replaced by the global authentication token variable.
                if (String.IsNullOrEmpty(_securityToken))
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

        // No not-empty rule here, so an unset value only fails when Run casts it to Guid.
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

        [
        VariableType(typeof(System.Guid)),
            Category("Input")
        ]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

        [
        VariableType(typeof(System.Guid)),
            Category("Input")
        ]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                IsValid(true);

            }
        }

        private bool _canReturnNull = false;

        [
        Category("output")
        ]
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



        private string _resultName = "GetEmailProductLicenseAUPExpirationNoticeResults_Result";

        // Variable type must match the service output type advertised in GetAddedData.
        [
        Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(LorveTra.EmailProductLicenseAUPExpirationNoticeOutput), false, true),
        Category("Output"), StringNotEmptyRule("'Result Variable Name' must be supplied")
        ]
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

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();

            return l.GetInvalidReasons();
        }


        // Key names must match ReadFromStream; "_NSuseHTTPS" differs from the field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);


            stream.AddValue("_securityToken", _securityToken);
            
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


            // A failed read leaves the token null so the getter's global default applies.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }

            // Optional key; without it the getter falls back to the global HTTPS flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Read without a guard, so this key must be present.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));

            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // Unboxing cast: a null or non-Guid value throws here and is logged and rethrown
                // below.
                Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);

                Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                string serverName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);

                // Uses the raw field; if the variable is missing the token is null and the service
                // call decides the outcome.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];


                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string resultVariableName = ResultVariableName;
                // The result is written before the null check, so a disallowed null still leaves
                // the variable set to null.
                data[resultVariableName] = proxy.GetEmailProductLicenseAUPExpirationNoticeResults(instanceGuid, resourceGuid, serverName, securityToken, useHttps);
                if ((data[resultVariableName] == null) && MethodCanReturnNull)
                {
                    return; //null return is allowed
                }

                // Only a null result with nulls disallowed gets here; it is logged as an error and
                // thrown.
                if (data[resultVariableName] == null && !MethodCanReturnNull)
                {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                // Logged at debug level and rethrown so the workflow sees the original exception.
                LogDebug(data, exception.Message);
                throw;
            }
        }


        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> datumsAdded = new List<DataDefinition>();
            datumsAdded.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.EmailProductLicenseAUPExpirationNoticeOutput), false));
            return datumsAdded.ToArray();
        }

    }
}
#pragma warning restore 1591
