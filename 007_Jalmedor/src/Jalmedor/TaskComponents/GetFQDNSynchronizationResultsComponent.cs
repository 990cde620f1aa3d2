namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.ExceptionManagement;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Framework;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;


    /// <summary>
    /// Workflow component that fetches name synchronization results for one run and one computer
    /// and stores them in the result variable. Attributes place properties on designer pages; the
    /// "Settings" page in the order list has no join here.
    /// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] {"Configuration",  "Input", "Output", "Notification Server", "Settings"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentNameAttribute("GetFQDNSynchronizationResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    public class GetFQDNSynchronizationResultsComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
            private string _securityToken = null;
		    private bool _canReturnNull = false;
		    private string _resultName = "GetFQDNSynchronizationResults_Result";

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

        [DisplayName("Notification Server Address"), Category("NS Config")]
        [VariableType(typeof(System.String), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get 
            {
                // The getter repairs a null field, so callers never see null even after a read
                // that found no value.
                if (notificationServerName == null)
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

                if (!notificationServerName.IsFilledIn())
                {
                    // When nothing is filled in, the global server variable becomes the default,
                    // and it is added on first read rather than at construction.
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }

                return notificationServerName; 
            }
            set {notificationServerName = value;}
        }

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Boolean));

        [DisplayName("Use HTTPS"), Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get 
            {
                if (useHttps == null)
                    useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Boolean));

                // Same defaulting as the server address: an empty setting is bound to the global
                // HTTPS flag.
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps; 
            }
            set {useHttps = value;}
        }

        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
	    [Category("Authentication"), VariableType(typeof(ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
	    public string SecurityToken
	    {
		    get 
		    {
                // An empty or null token name falls back to the global authentication token
                // variable, so Run always has a variable name to look up.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken; 
		    }
		    set 
            { 
                _securityToken = value;
                // Revalidates so the designer refreshes its error list after the change.
                this.IsValid(true);
            }
	    }

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

        [Category("Input"), VariableType(typeof(System.Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                this.IsValid(true);
            }
        }

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));

        [Category("Input"), VariableType(typeof(System.Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                this.IsValid(true);
            }
        }

	    [Category("output")]
	    public bool MethodCanReturnNull
	    {
		    get { return _canReturnNull;}
		    set {_canReturnNull = value;}
	    }

	    [Category("Output")][Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
	    [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
	    [VariableType(typeof(LorveTra.FQDNSynchronizationOutput), false, true)]
	    public string ResultVariableName 
        {
		    get { return _resultName; }
		    set
            {
                 _resultName = value; 
                this.IsValid(true);
            }
	    }

	    // No rules are added here; validation relies on the rule attributes on the properties.
	    protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();

		    return invalidReasonList.GetInvalidReasons();
		}

        // Keys written here must match those read in ReadFromStream; renaming one loses saved
        // settings. The HTTPS setting is stored under "_NSuseHTTPS", not its field name.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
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

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token is ignored and the field keeps its prior value, which
            // the getter then replaces with the global default if empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Checked first so streams saved without the HTTPS key keep the field's current value
            // instead of failing.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // A missing server entry may leave this null; the property getter recreates and
            // defaults it.
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
		    _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

		    _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
        }

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Unboxing casts throw if an input resolves to null or another type; the catch
                // below logs and rethrows.
                System.Guid _instanceGuid = (System.Guid)instanceGuid.GetValue(data);
                System.Guid _resourceGuid = (System.Guid)resourceGuid.GetValue(data);
                System.String _notificationServerName = NotificationServerName.GetValue(data) as System.String;
                System.Boolean _NSuseHTTPS = (System.Boolean)UseHTTPS.GetValue(data);

		        // The token is looked up by variable name in the workflow data, not passed as a
		        // value.
		        ProxySecurityToken _securityToken = (ProxySecurityToken)data[this._securityToken];
                LorveTra.TasksService service = new LorveTra.TasksService();
			    string variableGetFQDNSynchronizationResult = ResultVariableName;
                data[variableGetFQDNSynchronizationResult] = service.GetFQDNSynchronizationResults( _instanceGuid, _resourceGuid, _notificationServerName, _securityToken, _NSuseHTTPS);

                // Returns when the result is null and nulls are allowed; the next check then only
                // fails for a null result with nulls disallowed.
                if (!(data[variableGetFQDNSynchronizationResult] != null || !MethodCanReturnNull)) return;
                if (!(data[variableGetFQDNSynchronizationResult] != null || MethodCanReturnNull))
                {
                    Exception msg = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, msg);
                    throw msg;
                }
            }
            catch (Exception ex)
            {
                // Logged at debug level only, then rethrown with the original stack.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        // Declares the result variable to the designer so later components can bind to it; the
        // type must match what Run stores.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> ds = new List<DataDefinition>();
            ds.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.FQDNSynchronizationOutput), false));
            return ds.ToArray();
        }
    }
}
