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
	/// Workflow component that asks the Notification Server for one computer's imported patch data
	/// results from one run, and stores the output in a workflow variable.
	/// </summary>
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]	
[ComponentName("GetImportPatchDataforAdobeResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
	[PropertyPageJoin("Configuration", "headers","Input","Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]	
	[PropertyPageOrder("Configuration","Input","Output","Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetImportPatchDataforAdobeResultsComponent : AbstractSinglePathProcessComponent, JalteZa.Framework.IStorable, ISinglePathDataAdded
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
        // A null field after loading is replaced here, so callers never receive null.
        if ( notificationServerName == null ){
            notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        }
        // When nothing is filled in, the global server variable is added as the default, so an
        // unset address still resolves at run time.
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
        // Same default rule as the server address: an unset flag reads the global HTTPS variable.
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
		// An empty or null token name falls back to the global authentication token variable, so
		// the getter never returns null or empty.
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
}	DataTypes.VariableOrValueDataType _instanceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));
[VariableType(typeof(System.Guid))]
[Category("Input")]
public DataTypes.VariableOrValueDataType instanceGuid
{
    get {return _instanceGuid;}
    set {_instanceGuid = value;
IsValid(true);
}

}
	DataTypes.VariableOrValueDataType _resourceGuid = new DataTypes.VariableOrValueDataType(typeof(System.Guid));
[VariableType(typeof(System.Guid))]
[Category("Input")]
public DataTypes.VariableOrValueDataType resourceGuid
{
    get {return _resourceGuid;}
    set {_resourceGuid = value;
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

	private string _resultName = "GetImportPatchDataforAdobeResults_Result";
[StringNotEmptyRule("'Result Variable Name' must be supplied")]
[Editor( typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof (System.Drawing.Design.UITypeEditor) )]
[VariableType(typeof(LorveTra.ImportPatchDataforAdobeOutput), false, true)]
[Category("Output")]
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
	stream.AddValue( "_instanceGuid", _instanceGuid);
	stream.AddValue( "_resourceGuid", _resourceGuid);
}

	public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
	{
		base.ReadFromStream(stream);
		// A missing or unreadable token entry is ignored, leaving the field null, which the getter
		// then turns into the global default.
		try
		{
			_securityToken = stream.GetString("_securityToken");
		}
		catch
		{
		}
	            // The HTTPS setting is read only if present; without it the field keeps its
	            // initializer and the getter supplies the global default.
	            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
		notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            	_canReturnNull = stream.GetBoolean("_canReturnNull");
	_resultName = stream.GetString("_resultName");
            		_instanceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid",typeof(DataTypes.VariableOrValueDataType));
            		_resourceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid",typeof(DataTypes.VariableOrValueDataType));
            	}
	public override void Run(JalteZa.Core.Data.IData data)
	{ 
		try
		{

// The casts to Guid throw if the value resolves to null, and the catch below logs and rethrows
// that failure.
System.Guid __instanceGuid = (System.Guid)((DataTypes.VariableOrValueDataType)this.instanceGuid).GetValue( data );
System.Guid __resourceGuid = (System.Guid)((DataTypes.VariableOrValueDataType)this.resourceGuid).GetValue( data );
string __notificationServerName = NotificationServerName.GetValue( data ) as string;
bool __useHttps = (bool)((DataTypes.VariableOrValueDataType)this.UseHTTPS).GetValue( data );
// The token is looked up by variable name through the raw field, so the getter's default is not
// applied here.
ProxySecurityToken __securityToken = (ProxySecurityToken)data[_securityToken];
LorveTra.TasksService svc = new LorveTra.TasksService();
string outputVarName = this.ResultVariableName;
data[outputVarName] = svc.GetImportPatchDataforAdobeResults( __instanceGuid, __resourceGuid, __notificationServerName, __securityToken, __useHttps);
// A null result is allowed only when MethodCanReturnNull is set; otherwise the next block fails
// the step.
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
			// Only the message is logged at debug level before rethrowing, so the original stack
			// trace is kept.
			base.LogDebug( data, ex.Message );
			throw;
		}
	}


    
	public DataDefinition[] GetAddedData()
	{
	    System.Collections.Generic.List<DataDefinition> dataDefinitions = new  System.Collections.Generic.List<DataDefinition>();
		// The declared output type must match the VariableType on ResultVariableName, so later
		// steps see the same variable type.
		dataDefinitions.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.ImportPatchDataforAdobeOutput), false ));
		return dataDefinitions.ToArray();
	}
	}
}
