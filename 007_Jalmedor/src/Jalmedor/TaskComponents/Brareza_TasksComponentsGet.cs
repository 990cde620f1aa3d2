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
    /// Workflow component that fetches a Linux vulnerability analysis task's results for one
    /// instance Guid and one resource Guid.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
[ComponentName("GetLinuxvulnerabilityanalysistaskResultsComponent (SMP 7)")]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_v7_Rtm_Version)]
[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
[PropertyPageJoin("Advanced", "Others")]
[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
public class GetLinuxvulnerabilityanalysistaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid

{
	public GetLinuxvulnerabilityanalysistaskResultsComponent()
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
			// An empty setting falls back to the global server variable.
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
			// An empty setting falls back to the global HTTPS flag, which must hold a Boolean for
			// the cast in Run to work.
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
			// Null or empty falls back to the global token variable. Run reads the raw field, so
			// that fallback only happens once the getter has run.
			if(string.IsNullOrEmpty(_securityToken))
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
	#endregion


	#region Methods

	VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

	VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

	/// <summary>
	/// The output type here must match LinuxvulnerabilityanalysistaskOutput in GetAddedData.
	/// </summary>
	[VariableType(typeof(LorveTra.LinuxvulnerabilityanalysistaskOutput), false, true)]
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
	private string _resultName = "GetLinuxvulnerabilityanalysistaskResults_Result";

	/// <summary>
	/// When true, a null result from the service ends Run quietly. When false, a null result
	/// becomes an error.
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





	/// <summary>
	/// These inputs carry no not-empty rule, so an empty value reaches the Guid cast in Run and
	/// fails there.
	/// </summary>
	[VariableType(typeof(System.Guid))]
    [Category("Input")]
    public VariableOrValueDataType instanceGuid
    {
        get { return _instanceGuid; }
        set
        {
            _instanceGuid = value;
            IsValid(true);
        }
    }

	[VariableType(typeof(System.Guid))]
    [Category("Input")]
    public VariableOrValueDataType resourceGuid
    {
        get { return _resourceGuid; }
        set
        {
            _resourceGuid = value;
            IsValid(true);
        }
    }



	#endregion Method Input Properties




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
		// The keys written here must match the ones read in ReadFromStream.
		base.WriteToStream (stream);
		stream.AddValue("_securityToken", _securityToken);

		stream.AddValue("notificationServerName", notificationServerName);
		stream.AddValue("_NSuseHTTPS", useHttps);

		stream.AddValue("_canReturnNull", _canReturnNull);
		stream.AddValue("_resultName", _resultName);





		stream.AddValue("_instanceGuid", _instanceGuid);

		stream.AddValue("_resourceGuid", _resourceGuid);
	}

	/// <summary>
	/// This function Reads all the neccessary properties of this component to restore this component
	/// </summary>
	/// <param name="stream">This is the stream that the object will be read from</param>
	public override void ReadFromStream(ObjectReadStream stream)
	{
		base.ReadFromStream (stream);
		// A missing or unreadable token key is ignored, and the getter's fallback then applies.
		try
		{
			_securityToken = stream.GetString("_securityToken");
		}
		catch { }

		// The HTTPS key is read only when present, which keeps older saved data loadable.
		if (stream.ContainsValue("_NSuseHTTPS"))
		{
			useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		}
		notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

		_canReturnNull = stream.GetBoolean("_canReturnNull");
		_resultName = stream.GetString("_resultName");





		_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));

		_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
	}


	#endregion Storage Item methods

	#region Run methods






	/// <summary>
	/// The result variable is overwritten even when the service returns null.
	/// </summary>
	public override void Run(JalteZa.Core.Data.IData data)
	{
		try
		{

			// Unboxing to Guid throws if the input resolves to null or to another type.
			System.Guid RUN_instanceGuid = (System.Guid)instanceGuid.GetValue(data);

			System.Guid RUN_resourceGuid = (System.Guid)resourceGuid.GetValue(data);

			string RUN_notificationServerName = NotificationServerName.GetValue(data) as string;
			bool RUN_UseHTTPS = (bool) UseHTTPS.GetValue(data);

			// Looks up the token by the raw field, without the getter's default.
			JalteZa.Components.Default.Security.ProxySecurityToken RUN_securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService ws = new LorveTra.TasksService();

			string resultVarName = ResultVariableName;
			data[resultVarName] = ws.GetLinuxvulnerabilityanalysistaskResults(RUN_instanceGuid, RUN_resourceGuid, RUN_notificationServerName, RUN_securityToken, RUN_UseHTTPS);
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
			// Every failure is logged at debug level and rethrown without change.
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

        defs.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.LinuxvulnerabilityanalysistaskOutput), false));

        return defs.ToArray();
    }




#endregion Run methods
}
}
