using LorveTra;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.Collections;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Jalteza = JalteZa.Core;
using LogicSVC = Alvovio.Workflow.Core.NS.LogicSVC;
 
 
namespace Jalmedor.TaskComponents {
    /// <summary>
    /// Workflow component that fetches the ownership task's result for one computer and stores it
    /// as an AssignComputersOwnershiptobethePrimaryUserOutput.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentName("GetAssignComputersOwnershiptobethePrimaryUserResultsComponent (SMP 7)" )]    
    public class GetAssignComputersOwnershiptobethePrimaryUserResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        private string _securityToken;

        [VariableType(typeof(string), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field can come back from ReadFromStream, so it is rebuilt before the
                // default is applied.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // An unset address falls back to the global NotificationServer variable.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                // An unset HTTPS choice falls back to the global NSUsesHTTPS variable.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
				// An empty token name falls back to the global token variable.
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

private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

		/// <summary>
		/// No not-empty rule applies here, so an unset value only fails at run time.
		/// </summary>
		[VariableType(typeof(Guid))]
[Category("Input")]
		public VariableOrValueDataType instanceGuid
{
    get { return _instanceGuid; }
    set { _instanceGuid = value;
			IsValid(true);
	}
}
private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

		[VariableType(typeof(Guid))]
[Category("Input")]
		public VariableOrValueDataType resourceGuid
{
    get { return _resourceGuid; }
    set { _resourceGuid = value;
			IsValid(true);
	}
}
private bool  _canReturnNull = false;
[Category("output")]
		public bool MethodCanReturnNull {
			get {return _canReturnNull;}
			set {_canReturnNull = value;}
	}
private string _resultName = "GetAssignComputersOwnershiptobethePrimaryUserResults_Result";

		[StringNotEmptyRuleAttribute( "'Result Variable Name' must be supplied" )]
[VariableType(typeof(LorveTra.AssignComputersOwnershiptobethePrimaryUserOutput),false,true)]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName {
			get{
					return _resultName;
				}
			set{_resultName = value;
				IsValid(true);
				}
		}




	/// <summary>
	/// No extra checks are made; only the attribute rules on the properties apply.
	/// </summary>
	protected override InvalidReason[] RunValidation() {

		InvalidReasonsList invalidReasonsList = new InvalidReasonsList();


		return invalidReasonsList.GetInvalidReasons();
	}

	public override void WriteToStream( ObjectWriteStream stream )
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The stored key "_NSuseHTTPS" must match the key read back in ReadFromStream.
			stream.AddValue("_NSuseHTTPS",useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token is ignored; the getter later supplies the global
			// default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch {}
			// HTTPS is read only when the key exists, keeping the field's default otherwise.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));


			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data){
			try {
				// A direct cast to Guid throws if the input yields null, and that error is logged
				// and rethrown below.
				System.Guid instanceGuid = (System.Guid) this.instanceGuid.GetValue(data);
				System.Guid resourceGuid = (System.Guid) this.resourceGuid.GetValue(data);
System.String NotificationServerName = this.NotificationServerName.GetValue(data) as string;
System.Boolean UseHTTPS = (System.Boolean)this.UseHTTPS.GetValue(data);
				// The token is found by variable name in the workflow data.
				ProxySecurityToken SecurityToken = (ProxySecurityToken)data[this._securityToken];
				var TasksService = new LorveTra.TasksService();
				var resultVariableName = ResultVariableName;
				// The result is stored before it is checked for null.
				data[resultVariableName] = TasksService.GetAssignComputersOwnershiptobethePrimaryUserResults(instanceGuid,resourceGuid,NotificationServerName,SecurityToken,UseHTTPS);


				// A null result is accepted only when MethodCanReturnNull is set; otherwise it is
				// logged and thrown.
				if (data[resultVariableName] == null && MethodCanReturnNull)
				{
					return;
				}
				if (data[resultVariableName] == null && !MethodCanReturnNull)
				{
					Exception error = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, error);
					throw error;
				}
			}
			catch (Exception ex )
			{
				LogDebug(data, ex.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefList = new List<DataDefinition>();
					// The declared type must agree with the VariableType attribute on
					// ResultVariableName so later steps see the output type.
					dataDefList.Add( new DataDefinition( this.ResultVariableName, typeof(LorveTra.AssignComputersOwnershiptobethePrimaryUserOutput), false));
					return dataDefList.ToArray();
				}
	}
}
