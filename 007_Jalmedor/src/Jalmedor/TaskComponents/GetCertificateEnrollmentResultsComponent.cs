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
    /// Workflow component that fetches certificate enrollment results for one run and one computer
    /// and stores them in the result variable.
    /// </summary>
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] {"Configuration",  "Input", "Output", "Notification Server", "Settings"})]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("GetCertificateEnrollmentResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version1)]
    public class GetCertificateEnrollmentResultsComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
            private string _securityToken = null;
		    private bool _canReturnNull = false;
		    private string _resultName = "GetCertificateEnrollmentResults_Result";

        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

        [DisplayName("Notification Server Address"), Category("NS Config")]
        [VariableType(typeof(System.String), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get 
            {
                // Rebuilt if null so the getter always returns a setting, even after a stream
                // without this entry.
                if (notificationServerName == null)
                    notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(String));

                if (!notificationServerName.IsFilledIn())
                {
                    // An unfilled address defaults to the global server variable on first read.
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

                // An unfilled HTTPS setting defaults to the global HTTPS flag.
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
	    [VariableType(typeof(LorveTra.CertificateEnrollmentOutput), false, true)]
	    public string ResultVariableName 
        {
		    get { return _resultName; }
		    set
            {
                 _resultName = value; 
                this.IsValid(true);
            }
	    }

	    // Only the property rule attributes validate this component.
	    protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();

		    return invalidReasonList.GetInvalidReasons();
		}

        // Keys must match ReadFromStream exactly; HTTPS is stored under "_NSuseHTTPS".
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
            // A failed token read is ignored; an empty field is later replaced by the global
            // default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // Streams lacking the HTTPS key leave the current setting in place.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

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
                // Both Guid unboxings throw if the bound value is null or not a Guid.
                System.Guid _instanceGuid = (System.Guid)instanceGuid.GetValue(data);
                System.Guid _resourceGuid = (System.Guid)resourceGuid.GetValue(data);
                System.String _notificationServerName = NotificationServerName.GetValue(data) as System.String;
                System.Boolean _NSuseHTTPS = (System.Boolean)UseHTTPS.GetValue(data);

		        // The token comes from workflow data by variable name.
		        ProxySecurityToken _securityToken = (ProxySecurityToken)data[this._securityToken];
                LorveTra.TasksService service = new LorveTra.TasksService();
			    string variableGetCertificateEnrollmentResult = ResultVariableName;
                data[variableGetCertificateEnrollmentResult] = service.GetCertificateEnrollmentResults( _instanceGuid, _resourceGuid, _notificationServerName, _securityToken, _NSuseHTTPS);

                // Returns on a null result only when nulls are allowed; otherwise a null result
                // falls through to the throw.
                if (!(data[variableGetCertificateEnrollmentResult] != null || !MethodCanReturnNull)) return;
                if (!(data[variableGetCertificateEnrollmentResult] != null || MethodCanReturnNull))
                {
                    Exception msg = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) LogError(data, msg);
                    throw msg;
                }
            }
            catch (Exception ex)
            {
                // Logged at debug level and rethrown with the original stack.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> ds = new List<DataDefinition>();
            // The declared output type must match the service's return type for downstream
            // bindings.
            ds.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.CertificateEnrollmentOutput), false));
            return ds.ToArray();
        }
    }
}
