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
    /// Workflow component that starts the ownership task on the server and stores the value the
    /// service returns in a Guid variable named by ResultVariableName.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentName("ExecuteAssignComputersOwnershiptobethePrimaryUserComponent (SMP 7)" )]    
    public class ExecuteAssignComputersOwnershiptobethePrimaryUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        private string _securityToken;

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field can come back from ReadFromStream when the saved stream has no such
                // value, so it is rebuilt here before use.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                // An unset address falls back to the global NotificationServer variable; the
                // default is added inside the getter, so it also lands in the saved settings.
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
                // An unset HTTPS choice falls back to the global NSUsesHTTPS variable, the same
                // way as the address.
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
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
				// An empty token name falls back to the global token variable, so Run always has a
				// key to look up.
				if (String.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
                return _securityToken;
            }
            set
            {
                _securityToken = value;
				// Each change re-checks validity so the designer's error markers stay current.
				IsValid(true);
            }
        }

private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

		[VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
[System.ComponentModel.DisplayName("Run Name")]
[System.ComponentModel.Category("Input")]
		public VariableOrValueDataType instanceName
{
    get { return _instanceName; }
    set { _instanceName = value;
			IsValid(true);
	}
}
private ArrayBuilderDataType _IncludeCollections = new ArrayBuilderDataType(typeof(Guid));

		[VariableType(typeof(Guid), true, false)][ArrayBuilderNotEmptyRuleAttribute()]
[System.ComponentModel.Category("Input")]
		public ArrayBuilderDataType IncludeCollections
{
    get { return _IncludeCollections; }
    set { _IncludeCollections = value;
			IsValid(true);
	}
}
private ArrayBuilderDataType _ExcludeCollections = new ArrayBuilderDataType(typeof(Guid));

		[VariableType(typeof(Guid), true, false)][ArrayBuilderNotEmptyRuleAttribute()]
[System.ComponentModel.Category("Input")]
		public ArrayBuilderDataType ExcludeCollections
{
    get { return _ExcludeCollections; }
    set { _ExcludeCollections = value;
			IsValid(true);
	}
}
private bool  _canReturnNull = false;
[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull {
			get {return _canReturnNull;}
			set {_canReturnNull = value;}
	}
private string _resultName = "ExecuteAssignComputersOwnershiptobethePrimaryUser_Result";

[StringNotEmptyRule("'Result Variable Name' must be supplied" )]
		[VariableType(typeof(Guid),false,true)]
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
	/// No rules are added here; empty inputs are caught by the attribute rules on the properties.
	/// </summary>
	protected override InvalidReason[] RunValidation() {

		InvalidReasonsList invalidReasonsList = new InvalidReasonsList();


		return invalidReasonsList.GetInvalidReasons();
	}

	public override void WriteToStream( ObjectWriteStream stream )
		{
			// The base state is written first; ReadFromStream reads the base part first in the
			// same way.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The key differs from the field name; ReadFromStream looks for "_NSuseHTTPS", so both
			// must change together.
			stream.AddValue("_NSuseHTTPS",useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
			stream.AddValue("_instanceName", _instanceName);
stream.AddValue("_IncludeCollections", _IncludeCollections);
stream.AddValue("_ExcludeCollections", _ExcludeCollections);
		}

		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream(stream);
			// An unreadable token is ignored and the field keeps its value; the SecurityToken
			// getter then supplies the global default if it is empty.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch {}
			// HTTPS is read only when present, so a stream without this key keeps the field's
			// default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Unlike HTTPS, this key is read without a presence check.
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));


			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType) stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
_IncludeCollections = (ArrayBuilderDataType) stream.GetValue("_IncludeCollections", typeof(ArrayBuilderDataType));
_ExcludeCollections = (ArrayBuilderDataType) stream.GetValue("_ExcludeCollections", typeof(ArrayBuilderDataType));
		}

		public override void Run(IData data){
			try {
				System.String instanceName = (System.String) this.instanceName.GetValue(data);
				System.Guid[] IncludeCollections = (System.Guid[]) this.IncludeCollections.GetValue(data);
				System.Guid[] ExcludeCollections = (System.Guid[]) this.ExcludeCollections.GetValue(data);
System.String NotificationServerName = this.NotificationServerName.GetValue(data) as string;
System.Boolean UseHTTPS = (System.Boolean)this.UseHTTPS.GetValue(data);
				// The token is looked up by variable name in the workflow data, not taken as a
				// value, so the name must match an existing ProxySecurityToken variable.
				ProxySecurityToken SecurityToken = (ProxySecurityToken)data[this._securityToken];
				var TasksService = new LorveTra.TasksService();
				var resultVariableName = ResultVariableName;
				// The result is stored before the null check, so even a null return is written to
				// the variable.
				data[resultVariableName] = TasksService.ExecuteAssignComputersOwnershiptobethePrimaryUser(instanceName,IncludeCollections,ExcludeCollections,NotificationServerName,SecurityToken,UseHTTPS);


				// A null result ends the step quietly only when MethodCanReturnNull is set;
				// otherwise it becomes an error below.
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
				// Every failure, including the null-return error, is logged at debug level and
				// then rethrown unchanged to the workflow.
				LogDebug(data, ex.Message);
				throw;
			}
		}

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefList = new List<DataDefinition>();
					// Declares the result variable as a Guid so later steps can bind to it; the
					// type must agree with the VariableType attribute on ResultVariableName.
					dataDefList.Add( new DataDefinition( this.ResultVariableName, typeof(Guid), false));
					return dataDefList.ToArray();
				}
	}
}
