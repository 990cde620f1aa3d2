/*
 * Exposes a workflow component that fetches per-resource output through the
 * GetQueryUserVBScriptResults method of a LorveTra.TasksService proxy, identified by an instance
 * Guid and a resource Guid. Its designer properties hold inputs that Run resolves against the
 * workflow's IData before calling the proxy with the server address, the HTTPS flag and the
 * security token. The reply, declared as LorveTra.QueryUserVBScriptOutput by GetAddedData, is
 * stored in IData under ResultVariableName. WriteToStream and ReadFromStream use matching string
 * keys to persist every field.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.Services;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Designer.ComponentValidationReasons;
using JalteZa.Core.Data;
using JalteZa.Core.Data.JalteZaException;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;

namespace Jalmedor.TaskComponents
{

[ComponentName("GetQueryUserVBScriptResultsComponent (SMP 7)")]
[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[ComponentCategory("Alvovio.SMP 7.Tasks")]
[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
[PropertyPageJoin("Advanced", new string[] { "Others" })]
[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Jalmedor)]
public class GetQueryUserVBScriptResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
{
	#region Public Members
	#region NS Authentication
	// The name of the IData variable that holds the ProxySecurityToken, not the token; Run reads
	// data[SecurityToken] and casts the result.
	private string _securityToken;


	[Category("NS Config")]
	[PropertyIndex(1)]
	[VariableType(typeof(string), false)]
	[DisplayName("Notification Server Address")]
	public VariableOrValueDataType NotificationServerName
	{
		get
		{
			if (notificationServerName == null)
			{
				notificationServerName = new VariableOrValueDataType(typeof(string));
			}

			// If the designer left the address unset, the getter binds it to
			// [Global].NotificationServer; this mutation is what WriteToStream later sees.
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


	[Category("NS Config")]
    [PropertyIndex(2)]
	[VariableType(typeof(bool), false)]
    [DisplayName("Use HTTPS")]
	public VariableOrValueDataType UseHTTPS
	{
		get
		{
			if (useHttps == null)
			{
				useHttps = new VariableOrValueDataType(typeof(bool));
			}

			// Unset HTTPS flags fall back to [Global].NSUsesHTTPS, so a new component follows the
			// global setting.
			if (!useHttps.IsFilledIn())
			{
				useHttps.Variables.Add("[Global].NSUsesHTTPS");
			}

			return useHttps;
		}
		set{ useHttps = value;}
	}



	#region Authentication

	[Category("Authentication")]
	[PropertyIndex(1)]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[VariableType(typeof(ProxySecurityToken))]
	public string SecurityToken  
	{
		get
		{
			// The default is applied lazily in the getter, so the field itself can stay null until
			// SecurityToken is first read.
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

	#endregion Authentication
	#endregion NS Authentication


#region Input
    // The initial holders mean the getters' null branches run only after a null is assigned by a
    // setter or by ReadFromStream.
    private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
    private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

	// instanceGuid
	private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
	// Unlike the Run Name input in the other components, neither Guid input carries a not-empty
	// rule. Run unboxes both values to Guid, so each must resolve to a Guid.
	[Category("Input")]
	[VariableType(typeof(Guid))]
	public VariableOrValueDataType instanceGuid
	{
		get
		{
			return _instanceGuid;
		}
		set
		{
			_instanceGuid = value;
            IsValid(true);
		}
	}

	// resourceGuid
	private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
	[Category("Input")]
	[VariableType(typeof(Guid))]
	public VariableOrValueDataType resourceGuid
	{
		get
		{
			return _resourceGuid;
		}
		set
		{
			_resourceGuid = value;
			IsValid(true);
		}
	}

#endregion Input



#region output

	// False by default; when left false, a null reply from GetQueryUserVBScriptResults makes Run
	// throw.
	private bool _canReturnNull = false; 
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


	// The key under which Run stores the reply; GetAddedData declares it with the
	// QueryUserVBScriptOutput type named in VariableType here.
	private string _resultName = "GetQueryUserVBScriptResults_Result";
	[StringNotEmptyRule("'Result Variable Name' must be supplied")]
	[VariableType(typeof(LorveTra.QueryUserVBScriptOutput), false, true)]
	[Category("Output")]
	[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public string ResultVariableName
	{
		get
		{
			return _resultName;
		}
		set
		{
			_resultName = value;
            this.IsValid(true);
		}
	}
#endregion output
	#endregion Public Members



	#region Component Infrastructure
	#region Validation
	/// <summary>
    /// Performs run-time validation of the component properties.
    /// If a property is not set or is somehow invalid, provide information here
    /// based on the state of the component properties.  If no problems,
    /// return a null or zero-length array.
    /// </summary>
    /// <returns>
    /// If null or zero-length, notification is given that no problems were found.
    /// </returns>
	protected override JalteZa.Framework.InvalidReason[] RunValidation()
    {
        // The new list is returned without any additions, so validation here produces no reasons
        // of its own.
        InvalidReasonsList vr = new InvalidReasonsList();
        return (vr.GetInvalidReasons());
    }
	#endregion Validation
	#region Serialization
    /// <summary>
    /// Writes properties to an ObjectWriteStream.
    /// </summary>

	public override void WriteToStream(ObjectWriteStream stream)
    {
        // Keys written here must match those read in ReadFromStream, for example "_NSuseHTTPS" for
        // the useHttps field.
        base.WriteToStream(stream);
        stream.AddValue("_securityToken", _securityToken);
        
		stream.AddValue("notificationServerName", notificationServerName);
        stream.AddValue("_NSuseHTTPS", useHttps);

		stream.AddValue("_canReturnNull", _canReturnNull);
        stream.AddValue("_resultName", _resultName);

        stream.AddValue("_instanceGuid", _instanceGuid);
        stream.AddValue("_resourceGuid", _resourceGuid);
    }

    /// <summary>
    /// Reads properties from an ObjectReadStream.
    /// </summary>
	public override void ReadFromStream(ObjectReadStream stream)
    {
		base.ReadFromStream(stream);
        // A failing token read is ignored, leaving the field as it was; a null or empty value is
        // later replaced by the getter's default.
        try
        {
            _securityToken = stream.GetString("_securityToken");
        }
        catch { }

		// The HTTPS entry is read only if present, so the field keeps its initial empty holder
		// otherwise, and the getter then defaults it.
		if (stream.ContainsValue("_NSuseHTTPS"))
        {
			useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
        }

		notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

		_canReturnNull = stream.GetBoolean("_canReturnNull");
        _resultName = stream.GetString("_resultName");

        _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
        _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
    }

	#endregion Serialization
	#endregion Component Infrastructure


	// Resolves inputs, calls the service once, stores the reply under ResultVariableName and
	// applies the null policy. Exceptions are logged at debug level by message and rethrown
	// unchanged.
	public override void Run(JalteZa.Core.Data.IData data)
	{
		try
		{
			// Get values for everything
			// Input

            Guid instanceGuid_temp = (Guid)this.instanceGuid.GetValue(data);

            // The unboxing casts to Guid throw if a value is null or of another type, and the
            // catch logs and rethrows that exception.
            Guid resourceGuid_temp = (Guid)this.resourceGuid.GetValue(data);

            string notificationServerName_temp = this.NotificationServerName.GetValue(data) as string;
            // The bool cast needs a real boolean, while the address cast with "as" turns a
            // non-string value into null.
            bool useHttps_temp = (bool)this.UseHTTPS.GetValue(data);

			// NS Authentication
			ProxySecurityToken SecurityToken_temp = (ProxySecurityToken)data[SecurityToken];

			
			// Execute Result
			LorveTra.TasksService _GetQueryUserVBScriptResults_service = new LorveTra.TasksService();

			//Future BI Variable - GetQueryUserVBScriptResults_Result
			string _GetQueryUserVBScriptResults_receiver = ResultVariableName;

			// The reply is written to data before it is tested, so a null result remains stored
			// even when Run then throws.
			data[_GetQueryUserVBScriptResults_receiver] = _GetQueryUserVBScriptResults_service.GetQueryUserVBScriptResults(instanceGuid_temp, resourceGuid_temp, notificationServerName_temp, SecurityToken_temp, useHttps_temp);

            // Null with MethodCanReturnNull set ends Run quietly; a non-null reply skips both
            // checks.
            if (data[_GetQueryUserVBScriptResults_receiver] == null && this.MethodCanReturnNull)
            {
                return;
            }
            if (data[_GetQueryUserVBScriptResults_receiver] == null && this.MethodCanReturnNull == false)
            {
                System.Exception ex = new Exception("Null return is not allowed");
                // The error log depends on IsErrorEnabled, while the catch below logs the same
                // exception again at debug level.
                if (IsErrorEnabled) LogError(data, ex);
                throw ex;
            }
		}
		catch (Exception ex)
		{
			LogDebug(data, ex.Message);
			throw;
		}
	}

		/// <summary>
		/// Used for BI
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();

            // Declares the single output variable with the result type, matching the VariableType
            // on ResultVariableName.
            ret.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.QueryUserVBScriptOutput), false));
			return ret.ToArray();		  
		}

}
}
