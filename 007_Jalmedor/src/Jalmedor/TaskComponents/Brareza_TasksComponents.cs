using System;
using System.ComponentModel;
using System.Drawing.Design;

using System.Web.Services;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Resources;
using System.Text;
using System.Xml.Serialization;

using JalteZa.Core;
using JalteZa.Core.Configuration;
using JalteZa.Core.Compiler;
using JalteZa.Core.Validation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.DataTypes.Collections;
using JalteZa.Core.Data.Conversion;
using JalteZa.Core.Data.Conversion.Xml;

using JalteZa.Components.Default.Security;

using JalteZa.Framework;
using JalteZa.Framework.Ban.ComponentKernel;
using Alvovio.Workflow.Core;
using Jalmedor.TaskComponents;
using LorveTra;
using JalteZa.Components.Default.Logging;
using Alvovio.Workflow.Core.Licensing;

using System.Xml.Serialization;

namespace Jalmedor.TaskComponents

{
    /// <summary>
    /// Workflow component that starts a Linux vulnerability analysis task on the given filters or
    /// targets through the task web service, then stores the returned Guid under the result
    /// variable name.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
[ComponentName("ExecuteLinuxvulnerabilityanalysistaskComponent (SMP 7)")]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_v7_Rtm_Version)]
[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[PropertyPageJoin("Advanced", "Others")]
[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
public class ExecuteLinuxvulnerabilityanalysistaskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid

{
	public ExecuteLinuxvulnerabilityanalysistaskComponent()
	{
	}

	#region Input Properties

	[Category("NS Config")]
	[DisplayName("Notification Server Address")]
	[PropertyIndex(1)]
	[VariableType(typeof(System.String), false)]
	
	public VariableOrValueDataType NotificationServerName
	{
		get
		{
			// A stream read can leave this null, so the getter rebuilds it before use.
			if (notificationServerName == null)
			{
				notificationServerName = new VariableOrValueDataType(typeof(System.String));
			}
			// If nothing is filled in, the getter falls back to the global server variable, so Run
			// always has a source to read.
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

	VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

	[Category("NS Config")]
	[DisplayName("Use HTTPS")]
	[PropertyIndex(2)]
	[VariableType(typeof(System.Boolean), false)]
	
	public VariableOrValueDataType UseHTTPS
	{
		get
		{
			if (useHttps == null)
			{
				useHttps = new VariableOrValueDataType(typeof(System.Boolean));
			}
			// As with the server address, an empty setting falls back to the global HTTPS flag.
			// Run casts the result straight to bool, so that global must hold a Boolean.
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

	VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));


	#endregion


	#region Security

	private string _securityToken;

	/// <summary>
	/// Name of the variable that holds the security token.
	/// </summary>
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[Category("Authentication")]
	[VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
	[PropertyIndex(1)]
	public string SecurityToken
	{
		get 
		{ 
			// Null or empty falls back to the global token variable. Run reads the raw field
			// rather than this property, so the fallback only applies once the getter has been
			// called.
			if(string.IsNullOrEmpty(_securityToken))
			{
				_securityToken = "[Global].NSAuthenticationToken"; 
			}
			return _securityToken; 
		}
		set 
		{ 
			_securityToken = value;
			// Changing the token variable triggers validation again, so the designer's error state
			// stays current.
			IsValid(true);
		}
	}
	#endregion


	#region Methods

	VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));

	ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

	/// <summary>
	/// The output type here must match the type declared in GetAddedData, or designer and runtime
	/// disagree on the variable's type.
	/// </summary>
	[VariableType(typeof(System.Guid), false, true)]
	[StringNotEmptyRule("'Result Variable Name' must be supplied")]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[Category("Output")]
	public string ResultVariableName
	{
		get { return _resultName; }
		set 
		{
			_resultName = value;
			IsValid(true);
		}
	}
	private string _resultName = "ExecuteLinuxvulnerabilityanalysistask_Result";

	/// <summary>
	/// When true, a null reply from the service ends Run quietly. When false, a null reply is
	/// raised as an error.
	/// </summary>
	[Category("output")]
	public bool MethodCanReturnNull
	{
		get { return _canReturnNull; }
		set { _canReturnNull = value; }
	}
	private bool _canReturnNull	= false;

	#endregion Methods

	#region Method Input Properties



	[VariableType(typeof(System.String))]
    [DisplayName("Run Name")]
    [Category("Input")]
    [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
    public VariableOrValueDataType instanceName
    {
        get { return _instanceName; }
        set
        {
            _instanceName = value;
            IsValid(true);
        }
    }



	[VariableType(typeof(System.Guid), true, false)]
    [DisplayName("Assigned Filters/Targets")]
    [Category("Input")]
    [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
    public ArrayBuilderDataType AssignedResources
    {
        get { return _AssignedResources; }
        set
        {
            _AssignedResources = value;
            IsValid(true);
        }
    }


	#endregion Method Input Properties




	/// <summary>
	/// Property rules on the attributes carry the checks. This override adds no reasons of its own.
	/// </summary>
	protected override InvalidReason[] RunValidation()
	{
		InvalidReasonsList list = new InvalidReasonsList();
		return list.GetInvalidReasons();
	}

	#region Storage Item methods

	/// <summary>
	/// This function Writes all the neccessary properties of this component to persist this component
	/// </summary>
	/// <param name="stream">This is the stream that the object will be written to</param>
	public override void WriteToStream(ObjectWriteStream stream)
	{
		// The keys written here must match the ones ReadFromStream looks up. Renaming a key breaks
		// loading of saved workflows.
		base.WriteToStream (stream);
		stream.AddValue("_securityToken", _securityToken);

		stream.AddValue("notificationServerName", notificationServerName);
		stream.AddValue("_NSuseHTTPS", useHttps);

		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_resultName", _resultName);



		stream.AddValue("_instanceName", _instanceName);

		stream.AddValue("_AssignedResources", _AssignedResources);
	}

	/// <summary>
	/// This function Reads all the neccessary properties of this component to restore this component
	/// </summary>
	/// <param name="stream">This is the stream that the object will be read from</param>
	public override void ReadFromStream(ObjectReadStream stream)
	{
		base.ReadFromStream (stream);
		// Saved data without a token key must still load, so read failures are swallowed and the
		// field stays null. The getter then falls back to the global token.
		try
		{
			_securityToken = stream.GetString("_securityToken");
		}
		catch { }

		// The HTTPS key is read only when present, so older saved data keeps the field's default
		// value.
		if (stream.ContainsValue("_NSuseHTTPS"))
		{
			useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		}
		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");



		_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));

		_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
	}


	#endregion Storage Item methods

	#region Run methods






	/// <summary>
	/// Resolves each input from the workflow data and calls the service. The reply is written to
	/// the result variable before the null check, so even a null reply overwrites that variable.
	/// </summary>
	public override void Run(JalteZa.Core.Data.IData data)
	{
		try
		{

			System.String RUN_instanceName = (System.String)instanceName.GetValue(data);

			System.Guid[] RUN_AssignedResources = (System.Guid[])AssignedResources.GetValue(data);

			string RUN_notificationServerName = NotificationServerName.GetValue(data) as string;
			bool RUN_UseHTTPS = (bool) UseHTTPS.GetValue(data);

			// This indexes data with the raw field, so a value that is null or missing from the
			// stream is used as is, without the global default.
			JalteZa.Components.Default.Security.ProxySecurityToken RUN_securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService ws = new LorveTra.TasksService();

			string resultVarName = ResultVariableName;
			data[resultVarName] = ws.ExecuteLinuxvulnerabilityanalysistask(RUN_instanceName, RUN_AssignedResources, RUN_notificationServerName, RUN_securityToken, RUN_UseHTTPS);
			if (data[resultVarName] == null && MethodCanReturnNull)
			{
				return;
			}
			if (data[resultVarName] == null && !MethodCanReturnNull)
			{
				System.Exception nullmethodException = new Exception("Null return is not allowed");
				if (IsErrorEnabled) LogError(data, nullmethodException);
				throw nullmethodException;
			}
		}
		catch(Exception ex)
		{
			// Every failure, including the null-return error, is logged at debug level and then
			// rethrown unchanged.
			LogDebug(data, ex.Message);
			throw;
		}
	}


	/// <summary>
	/// Gets a list of added data definitions for this component
	/// </summary>
	/// <returns>DataDefinition representing added variables by this component</returns>
    public DataDefinition[] GetAddedData()
    {
        System.Collections.Generic.List<DataDefinition> defs = new System.Collections.Generic.List<DataDefinition>();

        defs.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));

        return defs.ToArray();
    }




#endregion Run methods
}
}
