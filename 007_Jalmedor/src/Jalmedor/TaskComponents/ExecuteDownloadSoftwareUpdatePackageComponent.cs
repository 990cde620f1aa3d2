using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using JalteZa.Framework;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;										
using JalteZa.Components.Default.Security;
using Jalmedor.TaskComponents;
using JalteZa.Core.PropertySheets;
using DataTypes = JalteZa.Core.Data.DataTypes;
     
namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// Workflow component that starts downloading the chosen software update packages under a run
	/// name and stores the returned Guid.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]	
[ComponentName("ExecuteDownloadSoftwareUpdatePackageComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[PropertyPageJoin("Configuration", "headers","Input","Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]	
	[PropertyPageOrder("Configuration","Input","Output","Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteDownloadSoftwareUpdatePackageComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, ISinglePathDataAdded
	{
		private string _securityToken;

	DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
[PropertyIndex(1)]
[DisplayName("Notification Server Address")]
[VariableType(typeof(string), false)]
[Category("NS Config")]
public DataTypes.VariableOrValueDataType NotificationServerName
{
    get {
        // A null field is replaced here, so callers never receive null.
        if ( notificationServerName == null ){
            notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        }
        // An unset address defaults to the global Notification Server variable.
        if ( !notificationServerName.IsFilledIn() ){
            notificationServerName.Variables.Add("[Global].NotificationServer");
        }
        return notificationServerName;
    }
    set {
        notificationServerName = value;
    }
}
	DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
[PropertyIndex(2)]
[DisplayName("Use HTTPS")]
[VariableType(typeof(bool), false)]
[Category("NS Config")]
public DataTypes.VariableOrValueDataType UseHTTPS
{
    get {
        if ( useHttps == null ){
            useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
        }
        // An unset flag defaults to the global HTTPS variable.
        if ( !useHttps.IsFilledIn() ){
            useHttps.Variables.Add("[Global].NSUsesHTTPS");
        }
        return useHttps;
    }
    set {
        useHttps = value;
    }
}
[VariableType(typeof(ProxySecurityToken))]
[Editor( typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor) )]
[PropertyIndex(1)]
[Category("Authentication")]
public string SecurityToken
{
	get
	{
		// An empty or null token name falls back to the global authentication token variable.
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
}	DataTypes.VariableOrValueDataType _instanceName = new DataTypes.VariableOrValueDataType(typeof(string));
/// <summary>
/// The designer rejects an empty run name before the workflow can run.
/// </summary>
[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
[VariableType(typeof(string))]
[DisplayName("Run Name")]
[Category("Input")]
public DataTypes.VariableOrValueDataType instanceName
{
    get {return _instanceName;}
    set {_instanceName = value;
IsValid(true);
}

}
	DataTypes.ArrayBuilderDataType _SUGuids = new DataTypes.ArrayBuilderDataType(typeof(System.Guid));
/// <summary>
/// The designer requires at least one update package Guid.
/// </summary>
[ArrayBuilderNotEmptyRule]
[VariableType(typeof(System.Guid), true, false)]
[Category("Input")]
public DataTypes.ArrayBuilderDataType SUGuids
{
    get {return _SUGuids;}
    set {_SUGuids = value;
IsValid(true);
}

}
	private bool _canReturnNull = false;
[Category("output")]
public bool MethodCanReturnNull
{
	get{ return _canReturnNull; } 
	set{ _canReturnNull = value; }
}

	private string _resultName = "ExecuteDownloadSoftwareUpdatePackage_Result";
[Editor( typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor) )]
[StringNotEmptyRule("'Result Variable Name' must be supplied")]
[Category("Output")]
[VariableType(typeof(System.Guid), false, true)]
public string ResultVariableName
{
	get{ return _resultName; } 
	set{ _resultName = value; 
IsValid(true);
}
}
	protected override JalteZa.Framework.InvalidReason[] RunValidation()
	{
		JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();
		return invalidReasons.GetInvalidReasons();
	}
	
	public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
	{
		base.WriteToStream(stream);
		stream.AddValue( "_securityToken", _securityToken );
		stream.AddValue( "notificationServerName", notificationServerName);
           stream.AddValue( "_NSuseHTTPS", useHttps);
            	stream.AddValue( "_canReturnNull", _canReturnNull);
	stream.AddValue( "_resultName", _resultName);
	stream.AddValue( "_instanceName", _instanceName);
	stream.AddValue( "_SUGuids", _SUGuids);
}

	public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
	{
		base.ReadFromStream(stream);
		// A missing token entry is ignored, leaving the field null, which the getter turns into
		// the global default.
		try
		{
			_securityToken = stream.GetString("_securityToken");
		}
		catch
		{
		}
	            // This key is read only if present; otherwise the field keeps its initializer.
	            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
		notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            	_canReturnNull = stream.GetBoolean("_canReturnNull");
	_resultName = stream.GetString("_resultName");
            		_instanceName = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName",typeof(DataTypes.VariableOrValueDataType));
            		_SUGuids = (DataTypes.ArrayBuilderDataType)stream.GetValue("_SUGuids",typeof(DataTypes.ArrayBuilderDataType));
            	}
	public override void Run(JalteZa.Core.Data.IData data)
	{ 
		try
		{

string __instanceName = (string)((DataTypes.VariableOrValueDataType)this.instanceName).GetValue( data );
// The array builder resolves to a Guid array holding every configured package.
System.Guid[] __SUGuids = (System.Guid[])((DataTypes.ArrayBuilderDataType)this.SUGuids).GetValue( data );
string __notificationServerName = NotificationServerName.GetValue( data ) as string;
bool __useHttps = (bool)((DataTypes.VariableOrValueDataType)this.UseHTTPS).GetValue( data );
// The token is resolved by variable name from the raw field, so the getter's default is not
// applied here.
ProxySecurityToken __securityToken = (ProxySecurityToken)data[_securityToken];
LorveTra.TasksService svc = new LorveTra.TasksService();
string outputVarName = this.ResultVariableName;
data[outputVarName] = svc.ExecuteDownloadSoftwareUpdatePackage( __instanceName, __SUGuids, __notificationServerName, __securityToken, __useHttps);
// A null return ends the step quietly only when MethodCanReturnNull is set; otherwise it is logged
// and thrown below.
if( (data[outputVarName] == null) && this.MethodCanReturnNull ){
return;
}
if( (data[outputVarName]==null) && this.MethodCanReturnNull == false)
				{
					Exception ex = new Exception("Null return is not allowed");
					if (base.IsErrorEnabled )
					{
					  base.LogError(data, ex);
					}
					throw ex;
				}
}
		catch(Exception ex)
		{
			// Logs the message and rethrows with the original stack trace.
			base.LogDebug( data, ex.Message );
			throw;
		}
	}


    
	public DataDefinition[] GetAddedData()
	{
	    System.Collections.Generic.List<DataDefinition> dataDefinitions = new  System.Collections.Generic.List<DataDefinition>();
		// The output is declared as Guid, matching the VariableType on ResultVariableName.
		dataDefinitions.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false ));
		return dataDefinitions.ToArray();
	}
	}
}
