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
    [ComponentNameAttribute("ExecuteInventoryToAssetSynchronizationComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.Jalmedor05)]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    public class ExecuteInventoryToAssetSynchronizationComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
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
            // The getter never returns null or an empty binding. An unset value is bound to the
            // global NotificationServer variable, so a fresh component works without
            // configuration.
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

        // Backing store for the HTTPS flag. Older saved data may lack it, and ReadFromStream then
        // leaves this default in place.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            // An unset value falls back to the global NSUsesHTTPS variable. Run casts the result
            // straight to bool, so the bound variable must hold a boolean.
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
            // reads the field directly rather than this property, so the default only takes effect
            // once the getter has been called.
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
        // The not-empty rule makes the designer flag the component until a run name is supplied.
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

        private ArrayBuilderDataType _IncludeCollections = new ArrayBuilderDataType(typeof(System.Guid));
        // The array builder yields Guid[] at run time. Run casts it directly, so any other element
        // type fails there.
        [VariableType(typeof(System.Guid), true, false), Category("Input"), ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType IncludeCollections
        {
            get
            {
                return _IncludeCollections;
            }
            set
            {
                _IncludeCollections = value;
                IsValid(true);
            }
        }

        private ArrayBuilderDataType _ExcludeCollections = new ArrayBuilderDataType(typeof(System.Guid));
        [VariableType(typeof(System.Guid), true, false), Category("Input"), ArrayBuilderNotEmptyRule()]
        public ArrayBuilderDataType ExcludeCollections
        {
            get
            {
                return _ExcludeCollections;
            }
            set
            {
                _ExcludeCollections = value;
                IsValid(true);
            }
        }

        private bool _canReturnNull = false;
        // When false, a null reply from the service is treated as an error in Run.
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

        private string _resultName = "ExecuteInventoryToAssetSynchronization_Result";
        // The result is declared as a Guid both here and in GetAddedData. The two declarations
        // must change together, or downstream components see a mismatched type.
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
        
        // No checks run beyond the attribute rules on the properties, so the list comes back
        // empty.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }
        
        // The keys written here must match those read in ReadFromStream exactly. Renaming one
        // breaks loading of saved workflows.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            
            stream.AddValue("_resultName", _resultName);
            
            stream.AddValue("_instanceName", _instanceName);
            
            stream.AddValue("_IncludeCollections", _IncludeCollections);
            
            stream.AddValue("_ExcludeCollections", _ExcludeCollections);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            //backwards compatibility (sometimes at the back door)
            try { _securityToken = stream.GetString("_securityToken"); }catch{}

              // The HTTPS key is optional on read, so data saved before it existed still loads and
              // keeps the default.
              if (stream.ContainsValue("_NSuseHTTPS"))
              { this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); }
              this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
                        
            // Unlike the token and HTTPS keys, these reads are unguarded and expect every key to
            // be present.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            
            _resultName = stream.GetString("_resultName");
            
            _instanceName =  (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            
            _IncludeCollections =  (ArrayBuilderDataType)stream.GetValue("_IncludeCollections", typeof(ArrayBuilderDataType));
            
            _ExcludeCollections =  (ArrayBuilderDataType)stream.GetValue("_ExcludeCollections", typeof(ArrayBuilderDataType));
        }

        // Resolves the inputs against the workflow data, calls the web service, and stores the
        // reply under the result variable. Every failure is logged at debug level and rethrown
        // unchanged.
        public override void Run(IData data)
        {
            try
            {
            string instanceName_CastToType = (string)instanceName.GetValue(data);
            
            System.Guid[] IncludeCollections_CastToType = (System.Guid[])IncludeCollections.GetValue(data);
            
            System.Guid[] ExcludeCollections_CastToType = (System.Guid[])ExcludeCollections.GetValue(data);
            
            string NotificationServerName_CastToType = NotificationServerName.GetValue(data) as string;
            // A direct cast, so a null or non-boolean binding throws InvalidCastException or
            // NullReferenceException.
            bool UseHTTPS_CastToType = (bool)UseHTTPS.GetValue(data);

            // get security token from global data
            ProxySecurityToken _securityTokenGlobalData = (ProxySecurityToken)data[this._securityToken];
            
            TasksService service = new TasksService();
            string result = this.ResultVariableName;
            // The reply is stored before the null check, so a null still overwrites any earlier
            // value under that name.
            data[result] = service.ExecuteInventoryToAssetSynchronization(instanceName_CastToType, IncludeCollections_CastToType, ExcludeCollections_CastToType, NotificationServerName_CastToType, _securityTokenGlobalData, UseHTTPS_CastToType);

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
                // throw without an operand keeps the original stack trace. The null-return
                // exception is logged twice, once as error and once here.
                LogDebug(data, _ex.Message);
                throw;
            }        
        }
        
        // Declares the result variable to the designer, so later steps can bind to it.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            
            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));

            return addedVariables.ToArray();
        }
            
    }
}
