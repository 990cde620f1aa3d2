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
    [ComponentNameAttribute("GetInventoryToAssetSynchronizationResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.Jalmedor05)]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    public class GetInventoryToAssetSynchronizationResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        
        
        // Backing store for the server address. It may come back null after ReadFromStream, so the
        // getter recreates it.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // An unset value is bound to the global NotificationServer variable, so the getter
            // never returns an empty binding.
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

        // Backing store for the HTTPS flag. It keeps this default when older saved data lacks the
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
            // A null or empty name is replaced with the global authentication token variable. Run
            // reads the field directly, so it may still be null if this getter was never called.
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

        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        // There is no not-empty rule here. An unset value reaches the (Guid) cast in Run and fails
        // there.
        [VariableType(typeof(System.Guid)), Category("Input")]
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
        [VariableType(typeof(System.Guid)), Category("Input")]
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
        // When false, a null reply from the service makes Run throw.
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

        private string _resultName = "GetInventoryToAssetSynchronizationResults_Result";
        // The output type must agree with the type declared in GetAddedData.
        [Editor(typeof (VariableTypeEditor), typeof (UITypeEditor))]
        [VariableType(typeof(InventoryToAssetSynchronizationOutput), false, true)]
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
        
        // No checks run beyond the attribute rules, so the list is always empty.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        
        // Keys must match ReadFromStream. A rename breaks loading of saved workflows.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", this._securityToken);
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

            //backwards compatibility (sometimes at the back door)
            try { _securityToken = stream.GetString("_securityToken"); }catch{}

              // The HTTPS key is optional so earlier saved data still loads.
              if (stream.ContainsValue("_NSuseHTTPS"))
              { this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
              this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
                        
            // These reads are unguarded and expect every key to be present.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            
            _resultName = stream.GetString("_resultName");
            
            _instanceGuid =  (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            
            _resourceGuid =  (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        // Fetches matching results for one run and one resource, stores them under the result
        // variable, and rethrows any failure after a debug log.
        public override void Run(IData data)
        {
            try
            {
            // An unboxing cast, so a null or non-Guid value throws before the service is called.
            System.Guid instanceGuid_CastToType = (System.Guid)instanceGuid.GetValue(data);
            
            System.Guid resourceGuid_CastToType = (System.Guid)resourceGuid.GetValue(data);
            
            string NotificationServerName_CastToType = NotificationServerName.GetValue(data) as string;
            bool UseHTTPS_CastToType = (bool)UseHTTPS.GetValue(data);

            // get security token from global data
            ProxySecurityToken _securityTokenGlobalData = (ProxySecurityToken)data[this._securityToken];
            
            TasksService service = new TasksService();
            string result = this.ResultVariableName;
            // The reply is stored before the null check, so a null still replaces any earlier
            // value.
            data[result] = service.GetInventoryToAssetSynchronizationResults(instanceGuid_CastToType, resourceGuid_CastToType, NotificationServerName_CastToType, _securityTokenGlobalData, UseHTTPS_CastToType);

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
                // Rethrowing without an operand keeps the original stack trace.
                LogDebug(data, _ex.Message);
                throw;
            }        
        }
        
        // Exposes the result variable and its output type to the designer for downstream binding.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            
            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.InventoryToAssetSynchronizationOutput), false));

            return addedVariables.ToArray();
        }
            
    }
}
