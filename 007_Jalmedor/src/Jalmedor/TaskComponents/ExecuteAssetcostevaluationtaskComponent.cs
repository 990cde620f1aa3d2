using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Log;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using LorveTra;


namespace Jalmedor.TaskComponents
{
/// <summary>
/// Component that can be associated to a Task Object within Workflow
/// </summary>
    [ComponentNameAttribute("ExecuteAssetcostevaluationtaskComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.Jalmedor05)]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    public class ExecuteAssetcostevaluationtaskComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        
        
        // Backing store for the server address. It may be null after ReadFromStream, so the getter
        // recreates it.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // An unset value is bound to the global NotificationServer variable, so a new
            // component works without configuration.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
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

        // Backing store for the HTTPS flag. It stays at this default when saved data lacks the
        // key.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to the global NSUsesHTTPS variable. Run casts the value to bool, so it
            // must resolve to a boolean.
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

        // name of the global variable which contains the security token to authenticate against Notification Server
        private string _securityToken;

        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            // A null or empty name becomes the global authentication token variable. Run reads the
            // field itself, so the default applies only after this getter has been called.
            get
            {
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

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        // The not-empty rule makes the designer flag the component until a run name is set.
        [VariableType(typeof(string)), Category("Input"), VariableOrValueNotEmptyRule("Variable Run Name must be filled in"), DisplayName("Run Name")]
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

        private ArrayBuilderDataType _Accounting_Periods = new ArrayBuilderDataType(typeof(System.Guid));
        // The array builder must yield Guid[], because Run casts it directly. The not-empty rule
        // requires at least one period.
        [VariableType(typeof(System.Guid), true, false), Category("Input"), ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType Accounting_Periods
        {
            get
            {
                return _Accounting_Periods;
            }
            set
            {
                _Accounting_Periods = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        // When false, a null reply from the service is raised as an error in Run.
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

        private string _resultName = "ExecuteAssetcostevaluationtask_Result";
        // The Guid output type is repeated in GetAddedData. Change both together.
        [Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
        [VariableType(typeof(System.Guid), false, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
        
        // Only the attribute rules apply, so this always returns an empty list.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        
        // Keys must match ReadFromStream exactly, or saved workflows fail to load.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            
            stream.AddValue("_resultName", _resultName);
            
            stream.AddValue("_instanceName", _instanceName);
            
            stream.AddValue("_Accounting_Periods", _Accounting_Periods);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            //backwards compatibility (sometimes at the back door)
            try { _securityToken = stream.GetString("_securityToken"); }catch{}

              // The HTTPS key is optional, so saved data predating it still loads.
              if (stream.ContainsValue("_NSuseHTTPS"))
              { this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
              this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
                        
            // These reads expect every key to exist in the stream.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            
            _resultName = stream.GetString("_resultName");
            
            _instanceName =  (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            
            _Accounting_Periods =  (ArrayBuilderDataType)stream.GetValue("_Accounting_Periods", typeof(ArrayBuilderDataType));
        }

        // Starts the cost evaluation for the given periods and stores the reply under the result
        // variable. Failures are logged at debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
            string instanceName_CastToType = (string)instanceName.GetValue(data);
            
            System.Guid[] Accounting_Periods_CastToType = (System.Guid[])Accounting_Periods.GetValue(data);
            
            string NotificationServerName_CastToType = NotificationServerName.GetValue(data) as string;
            // A direct cast, so a null or non-boolean binding throws here.
            bool UseHTTPS_CastToType = (bool)UseHTTPS.GetValue(data);

            // get security token from global data
            ProxySecurityToken _securityTokenGlobalData = (ProxySecurityToken)data[this._securityToken];
            
            TasksService service = new TasksService();
            string result = this.ResultVariableName;
            // The reply is stored before the null check, so a null overwrites any earlier value
            // under that name.
            data[result] = service.ExecuteAssetcostevaluationtask(instanceName_CastToType, Accounting_Periods_CastToType, NotificationServerName_CastToType, _securityTokenGlobalData, UseHTTPS_CastToType);

            if (data[result] == null && MethodCanReturnNull)
            { return; }

            if (data[result] == null && !MethodCanReturnNull)
            {
                Exception _ex = new Exception("Null return is not allowed");
                if (IsErrorEnabled) LogError(data, _ex);
                throw _ex;
            }

            }
            catch (Exception _ex)
            {
                // A bare throw keeps the original stack trace. The null-return error is logged
                // here a second time.
                LogDebug(data, _ex.Message);
                throw;
            }        
        }
        
        // Declares the Guid result variable so later steps can bind to it.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            
            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));

            return addedVariables.ToArray();
        }
            
    }
}
