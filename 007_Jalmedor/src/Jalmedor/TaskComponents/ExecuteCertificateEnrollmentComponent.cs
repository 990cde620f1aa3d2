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
    /// Workflow component that starts a certificate enrollment run with the given name on the
    /// chosen filters or targets and stores the returned Guid in the result variable.
    /// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] {"Configuration",  "Input", "Output", "Notification Server", "Settings"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecuteCertificateEnrollmentComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    public class ExecuteCertificateEnrollmentComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
            private string _securityToken = null;
		    private bool _canReturnNull = false;
		    private string _resultName = "ExecuteCertificateEnrollment_Result";

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

        [DisplayName("Notification Server Address"), Category("NS Config")]
        [VariableType(typeof(System.String), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get 
            {
                // A null field is rebuilt here, so a read that found no server entry still yields
                // a usable setting.
                if (notificationServerName == null)
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

                if (!notificationServerName.IsFilledIn())
                {
                    // An unfilled address is bound to the global server variable on first read.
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

                // An unfilled HTTPS setting is bound to the global HTTPS flag.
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
                // variable.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken; 
		    }
		    set 
            { 
                _securityToken = value;
                this.IsValid(true);
            }
	    }

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));

	    // The not-empty rule stops the designer accepting a component without a run name.
	    [Category("Input"), VariableType(typeof(System.String)), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [System.ComponentModel.DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                this.IsValid(true);
            }
        }

	    private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));

	    // Requires at least one Guid entry; Run casts the built value to a Guid array.
	    [Category("Input"), VariableType(typeof(System.Guid), true, false), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
	    [System.ComponentModel.DisplayName("Assigned Filters/Targets")]
	    public ArrayBuilderDataType AssignedResources
	    {
		    get
		    {
			    return _AssignedResources;
		    }
		    set
		    {
			    _AssignedResources = value;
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
	    [VariableType(typeof(System.Guid), false, true)]
	    public string ResultVariableName 
        {
		    get { return _resultName; }
		    set
            {
                 _resultName = value; 
                this.IsValid(true);
            }
	    }

	    // Property rule attributes supply the checks; nothing is added here.
	    protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();

		    return invalidReasonList.GetInvalidReasons();
		}

        // Stream keys must stay in step with ReadFromStream; HTTPS is saved as "_NSuseHTTPS".
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
		    
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
		    stream.AddValue("_instanceName", _instanceName);

		    stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A token read failure is swallowed; the getter later supplies the global default if
            // the field is empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Older streams without the HTTPS key keep the current setting.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
		    _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

		    _AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
        }

        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                System.String _instanceName = (System.String)instanceName.GetValue(data);
                // The array cast throws if the builder yields something other than a Guid array.
                System.Guid[] _AssignedResources = (System.Guid[])AssignedResources.GetValue(data);
                System.String _notificationServerName = NotificationServerName.GetValue(data) as System.String;
                System.Boolean _NSuseHTTPS = (System.Boolean)UseHTTPS.GetValue(data);

		        // Resolves the token object from workflow data using the stored variable name.
		        ProxySecurityToken _securityToken = (ProxySecurityToken)data[this._securityToken];
                LorveTra.TasksService service = new LorveTra.TasksService();
			    string variableExecuteCertificateEnrollment = ResultVariableName;
                data[variableExecuteCertificateEnrollment] = service.ExecuteCertificateEnrollment( _instanceName, _AssignedResources, _notificationServerName, _securityToken, _NSuseHTTPS);

                // A null result with nulls allowed ends here; only a null result with nulls
                // disallowed reaches the throw.
                if (!(data[variableExecuteCertificateEnrollment] != null || !MethodCanReturnNull)) return;
                if (!(data[variableExecuteCertificateEnrollment] != null || MethodCanReturnNull))
                {
                    Exception msg = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, msg);
                    throw msg;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the null check, is logged at debug level and rethrown
                // unchanged.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> ds = new List<DataDefinition>();
            // The declared type is Guid and must match what ExecuteCertificateEnrollment returns,
            // or downstream bindings break.
            ds.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return ds.ToArray();
        }
    }
}
