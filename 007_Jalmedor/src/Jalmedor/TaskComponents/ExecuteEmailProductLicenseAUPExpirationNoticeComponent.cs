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
    /// Workflow component that starts the licence upgrade-assurance expiry notice task on the
    /// server and stores the call's result, declared as a Guid, in a process variable.
    /// </summary>
    [
    PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
    PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertySheets.PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings"),
    ComponentName("ExecuteEmailProductLicenseAUPExpirationNoticeComponent (SMP 7)"),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1),
        ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only.")

    ]
    public class ExecuteEmailProductLicenseAUPExpirationNoticeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid 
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
                // When nothing is set, the designer falls back to the global server variable, so a
                // blank field still resolves at run time.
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
                // Falls back to the global HTTPS flag when unset; Run casts the value to bool, so
                // it must resolve to a boolean.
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
                // An empty token name is replaced by the global authentication token variable, so
                // the getter never returns null or empty.
                if (String.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Every input setter revalidates straight away so the designer's error list stays
                // current.
                IsValid(true);
            }
        }

        // Required input; the not-empty rule blocks saving without a run name.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule("Variable Run Name must be filled in"),DisplayName("Run Name")
        ]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _TO_EMAIL = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType TO_EMAIL
        {
            get
            {
                return _TO_EMAIL;
            }
            set
            {
                _TO_EMAIL = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _CC_EMAIL = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType CC_EMAIL
        {
            get
            {
                return _CC_EMAIL;
            }
            set
            {
                _CC_EMAIL = value;
                IsValid(true);

            }
        }

        // Held as a string and passed to the service unparsed, so any number format is the
        // server's concern.
        private VariableOrValueDataType _DAYS = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType DAYS
        {
            get
            {
                return _DAYS;
            }
            set
            {
                _DAYS = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _NAME = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                _NAME = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _AUPDATE = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType AUPDATE
        {
            get
            {
                return _AUPDATE;
            }
            set
            {
                _AUPDATE = value;
                IsValid(true);

            }
        }

        private VariableOrValueDataType _AUPDAYSREMAINING = new VariableOrValueDataType(typeof(string));

        [
        VariableType(typeof(string)),
            Category("Input"),
        VariableOrValueNotEmptyRule
        ]
        public VariableOrValueDataType AUPDAYSREMAINING
        {
            get
            {
                return _AUPDAYSREMAINING;
            }
            set
            {
                _AUPDAYSREMAINING = value;
                IsValid(true);

            }
        }

        // When false, a null from the service is an error that stops the process.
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



        private string _resultName = "ExecuteEmailProductLicenseAUPExpirationNotice_Result";

        // Declared as a Guid, matching the type GetAddedData advertises to later components.
        [
        Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        VariableType(typeof(System.Guid), false, true),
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

        // No checks beyond the attribute rules on each property.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList l = new InvalidReasonsList();

            return l.GetInvalidReasons();
        }


        // Key names must match ReadFromStream exactly; "_NSuseHTTPS" differs from the field name
        // and renaming it would drop stored HTTPS settings.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);


            stream.AddValue("_securityToken", _securityToken);
            
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);



            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", _instanceName);

            stream.AddValue("_TO_EMAIL", _TO_EMAIL);

            stream.AddValue("_CC_EMAIL", _CC_EMAIL);

            stream.AddValue("_DAYS", _DAYS);

            stream.AddValue("_NAME", _NAME);

            stream.AddValue("_AUPDATE", _AUPDATE);

            stream.AddValue("_AUPDAYSREMAINING", _AUPDAYSREMAINING);

        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);


            // Reads that fail leave the token null, and the SecurityToken getter then supplies the
            // global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            { }

            // Guarded because the key may be absent; the field then keeps its initial value, which
            // the getter fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // Read without a guard, so this key must exist in every stored component.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

            _TO_EMAIL = (VariableOrValueDataType)stream.GetValue("_TO_EMAIL", typeof(VariableOrValueDataType));

            _CC_EMAIL = (VariableOrValueDataType)stream.GetValue("_CC_EMAIL", typeof(VariableOrValueDataType));

            _DAYS = (VariableOrValueDataType)stream.GetValue("_DAYS", typeof(VariableOrValueDataType));

            _NAME = (VariableOrValueDataType)stream.GetValue("_NAME", typeof(VariableOrValueDataType));

            _AUPDATE = (VariableOrValueDataType)stream.GetValue("_AUPDATE", typeof(VariableOrValueDataType));

            _AUPDAYSREMAINING = (VariableOrValueDataType)stream.GetValue("_AUPDAYSREMAINING", typeof(VariableOrValueDataType));

        }

        public override void Run(IData data)
        {
            try
            {
                // Each cast expects the variable to hold a string; another type throws here and is
                // logged below.
                string instanceName = (string)this.instanceName.GetValue(data);

                string TO_EMAIL = (string)this.TO_EMAIL.GetValue(data);

                string CC_EMAIL = (string)this.CC_EMAIL.GetValue(data);

                string DAYS = (string)this.DAYS.GetValue(data);

                string NAME = (string)this.NAME.GetValue(data);

                string AUPDATE = (string)this.AUPDATE.GetValue(data);

                string AUPDAYSREMAINING = (string)this.AUPDAYSREMAINING.GetValue(data);
                // The "as" cast yields null rather than throwing if the server value is not a
                // string.
                string serverName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue(data);

                // Reads the process variable with the raw field, not the property, so the global
                // default applies only if the getter has run; a missing variable gives a null
                // token.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];


                LorveTra.TasksService proxy = new LorveTra.TasksService();
                string resultVariableName = ResultVariableName;
                // The result is written before the null check, so a null return still leaves the
                // variable set to null.
                data[resultVariableName] = proxy.ExecuteEmailProductLicenseAUPExpirationNotice(instanceName,TO_EMAIL,CC_EMAIL,DAYS,NAME,AUPDATE,AUPDAYSREMAINING,serverName,securityToken,useHttps);
                if ((data[resultVariableName] == null) && MethodCanReturnNull)
                {
                    return; //null return is allowed
                }

                // Only reached when the result is null and nulls are not allowed; a non-null
                // result falls through and the method ends normally.
                if (data[resultVariableName] == null && !MethodCanReturnNull)
                {
                    Exception exception = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exception);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                // Every failure, including the null-return one, is logged at debug level and
                // rethrown with its original stack.
                LogDebug(data, exception.Message);
                throw;
            }
        }


        // Tells the designer which variable this component adds so later steps can bind to it.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> datumsAdded = new List<DataDefinition>();
            datumsAdded.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return datumsAdded.ToArray();
        }

    }
}
#pragma warning restore 1591
