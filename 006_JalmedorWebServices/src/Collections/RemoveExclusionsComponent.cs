/*
 * Configures and runs a workflow step that calls RemoveExclusions on a CollectionManagementService
 * proxy, passing a Guid for the collection item and a string of item guids. Property setters call
 * IsValid(true), so every designer edit re-runs RunValidation, which reports empty inputs or a
 * missing override Url. WriteToStream and ReadFromStream persist the fields under matching keys.
 * Run resolves each input against the process data, requires a security token, picks the service
 * Url and then makes the call.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using JalteZa.Framework;
using JalteZa.Core.Configuration;
using Alvovio.Workflow.Core;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities.PropertySheets;
using Jalmedor.WebServices.Collections;
using System.Security.Principal;

using ListItemType_Var2 = System.Guid;
namespace Jalmedor.WebServices.Collections
{
	/// <summary>
	/// PropertyPageJoin maps the Category names used on the properties below onto designer pages,
	/// so a property's Category decides its page; for example Timeout, in "Others", shows on
	/// "Advanced".
	/// </summary>
	[ComponentName("RemoveExclusion (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new String[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	[PropertyPageJoin("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"})]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Params Usage", new string[] {"input params", "output params"})]

    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class RemoveExclusionsComponent : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
	{
	// Private fields


	#region Properties & InputOutputParameters
					VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);

	// Defaults to 10000 through the field initializer; Run reads it as an int and assigns it to
	// service.Timeout before the call.
	[VariableOrValueNotEmptyRule]
	[Category("Others")]
	[VariableType(typeof(int), false, false)]
	public VariableOrValueDataType Timeout
	{
		get { return _Timeout; }
		// Reassigning re-runs validation so the designer's list of invalid reasons stays current.
		set { _Timeout = value; IsValid(true); }
	}

		// When true, Run sends the request to the resolved Url as is; when false, that Url is only
		// one input to ASDKServiceHelper.GetServiceUrl.
		bool overrideDefaultUrl = false;

	// Decides which severity RunValidation uses for an empty collectionItemGuid, and whether Run
	// logs the value or tries to replace it.
	WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Optional;
	// Guid is a value type, so Run throws whenever this input's usage is Ignore instead of passing
	// a null.
	VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType(typeof(ListItemType_Var2));

	// Get the collection item guid
	[VariableType(typeof(ListItemType_Var2), false, false)]
	[Category("inputs")]
	[DisplayName("Filter Item Guid")]
	public VariableOrValueDataType collectionItemGuid
	{
		get{return _collectionItemGuid;}
		set{_collectionItemGuid = value; IsValid(true);}
	}

	// Same usage rule as above, applied to itemGuids.
	WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Optional;
	// Resolves to a string that may be null; Run logs the null case with its own message.
	VariableOrValueDataType _itemGuids = new VariableOrValueDataType(typeof(string));

	[VariableType(typeof(string), false, false)]
	[Category("inputs")]
	public VariableOrValueDataType itemGuids
	{
		get{return _itemGuids;}
		set{_itemGuids = value; IsValid(true);}
	}

	[PropertyIndex(0)]
	[DefaultValue(false)]
	[Category("relative url")]
	public bool OverrideDefaultUrl
	{
		get{return overrideDefaultUrl;}
		set{overrideDefaultUrl = value;}
	}

	// HideIfValueIs keeps this property hidden in the designer while OverrideDefaultUrl is false.
	[PropertyIndex(1)]
	[VariableType(typeof(string), false, false)]

	[Category("relative url")]
	[HideIfValueIs("OverrideDefaultUrl", false)]
	public VariableOrValueDataType Url
	{
		get{return _Url;}
		set{_Url = value; IsValid(true);}
	}
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof (string));

	#endregion

	#region Constructors
	public RemoveExclusionsComponent ()
	{
		// Only the designer gets a default Url; at run time the initializer's empty value stays.
		if (DesignMode.IsInDesignMode)
		{
			Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
			string urlTemp = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
			// Splitting on '/' yields "http:", "", the host, then the path segments, so index 2 is
			// the host; joining with '/' after replacing it gives the same Url with "localhost" as
			// host.
			string[] s = urlTemp.Split('/');
			for(int i = 0; i < s.Length; i++)
			{
				if (i == 2)
				{
					s[i] = "localhost";
				}
			}
			string result = string.Join("/", s);
			Url.DefaultValue = result;
		}
	}
	#endregion

#region protected methods
	// Collects reasons for the designer; an empty input is a hard error only when its usage is
	// Mandatory.
	protected override InvalidReason [] RunValidation ()
	{
		var invalidReasons = new InvalidReasonsList();
        if (!_collectionItemGuid.IsFilledIn())
        {
            // Mandatory adds a reason at the default break level, Optional a Minor one, and Ignore
            // adds nothing.
            if (_usage_Input_collectionItemGuid == WebParamUsageType.Mandatory)
                invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" }));
            else if (_usage_Input_collectionItemGuid == WebParamUsageType.Optional)
                invalidReasons.Add(new InvalidReason(this, "'collectionItemGuid' is empty", BreakLevel.Minor, new string[] { "collectionItemGuid" }));
        }
        if (!_itemGuids.IsFilledIn())
        {
            if (_usage_Input_itemGuids == WebParamUsageType.Mandatory)
                invalidReasons.Add(new InvalidReason(this, "'itemGuids' must be filled in", new string[] { "itemGuids" }));
            else if (_usage_Input_itemGuids == WebParamUsageType.Optional)
                invalidReasons.Add(new InvalidReason(this, "'itemGuids' is empty", BreakLevel.Minor, new string[] { "itemGuids" }));
        }

		// An empty Url only matters when it is used directly; otherwise GetServiceUrl builds the
		// address.
		if (overrideDefaultUrl && !_Url.IsFilledIn())
		{
			invalidReasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Minor, new string[]{"Url"}));
		}

		return invalidReasons.GetInvalidReasons();
	}
#endregion

#region IStorable Members

	// Each key written here is the one ReadFromStream looks for, so renaming one side loses that
	// setting on load.
	public override void WriteToStream(ObjectWriteStream stream)
	{
		base.WriteToStream(stream);
		stream.AddValue("_Url", _Url);
		stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
		stream.AddValue("_Timeout", _Timeout);

        stream.AddValue("_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid);
        stream.AddValue("_collectionItemGuid", _collectionItemGuid);
        stream.AddValue("_usage_Input_itemGuids", _usage_Input_itemGuids);
        stream.AddValue("_itemGuids", _itemGuids);
	}

	// Keys checked with ContainsValue and not found leave the field initializer values in place.
	public override void ReadFromStream(ObjectReadStream stream)
	{
		base.ReadFromStream(stream);
		if(stream.ContainsValue("_Url"))
			_Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
		if(stream.ContainsValue("overrideDefaultUrl"))
			overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
		_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

        if (stream.ContainsValue("_usage_Input_collectionItemGuid"))
            _usage_Input_collectionItemGuid = WebParamUsageType.Optional;
        if (stream.ContainsValue("_collectionItemGuid"))
            _collectionItemGuid = (VariableOrValueDataType)stream.GetValue("_collectionItemGuid", typeof(VariableOrValueDataType));
        if (stream.ContainsValue("_usage_Input_itemGuids"))
            _usage_Input_itemGuids = WebParamUsageType.Optional;
        if (stream.ContainsValue("_itemGuids"))
            _itemGuids = (VariableOrValueDataType)stream.GetValue("_itemGuids", typeof(VariableOrValueDataType));
	}
#endregion

#region IProcessComponent Members

	// Resolves inputs, configures the proxy and calls RemoveExclusions; any exception is logged
	// and rethrown to the workflow engine.
	public override void Run(JalteZa.Core.Data.IData data)
	{
		try
		{
  			// Get Web Params from the data or from this object properties
                        object nullValue = null;
                        // The cast unboxes whatever the data resolves to, so it must be a Guid.
                        ListItemType_Var2 param_collectionItemGuid = (ListItemType_Var2)collectionItemGuid.GetValue(data);
                        if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignore)
                        {
				        if (IsDebugEnabled) LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(ListItemType_Var2), param_collectionItemGuid));
				}
				else
				{
                                // Always true for Guid, so the Ignore branch throws before the
                                // null assignment runs.
                                if (typeof(ListItemType_Var2).IsValueType)
                                    throw new Exception("ValueType webparam cannot be ignored");
                                param_collectionItemGuid = (ListItemType_Var2)nullValue;
				}
                        nullValue = null;
                        string param_itemGuids = (string)itemGuids.GetValue(data);
                        if (_usage_Input_itemGuids != WebParamUsageType.Ignore)
                        {
                                if (IsDebugEnabled)
			   		{
			   			if(param_itemGuids != null)
			   			LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuids", typeof(string), param_itemGuids));
			   			else
			   			LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuids", typeof(string)));
			   		}
				}
				else
				{
                                // String is a reference type, so this check passes and the
                                // parameter becomes null.
                                if (typeof(string).IsValueType)
                                    throw new Exception("ValueType webparam cannot be ignored");
                                param_itemGuids = (string)nullValue;
				}


		   	// Get parameters from the data
		   	string nsName = NotificationServerName.GetValue(data) as string;
		   	if (IsDebugEnabled) LogDebug(data, "nsName = "+nsName);
		   	// In the default mode this value is still passed to GetServiceUrl together with the
		   	// server name and HTTPS flag.
		   	string url = (string)Url.GetValue(data);
		   	bool useHttps = (bool)UseHTTPS.GetValue(data);
		   	if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = "+overrideDefaultUrl);
		   	if (IsDebugEnabled) LogDebug(data, "Url = "+url);
		   	int timeout = (int)Timeout.GetValue(data);
		   	if (IsDebugEnabled) LogDebug(data, "Timeout = "+timeout);

	   		// Check if there is a SecurityToken component after this component
	   		ProxySecurityToken securityToken = GetSecurityToken(data);
	   		// Without a token the proxy would have no credentials, so Run stops before creating
	   		// it.
	   		if( null == securityToken )
	   			throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

                        CollectionManagementService service = new CollectionManagementService();
		   	// Credentials are applied to the proxy first; the Url and timeout are set on the same
		   	// instance afterwards.
		   	securityToken.SetAuthentication(service);
		   	if(overrideDefaultUrl)
		   		service.Url = url;
		   	else
		   		service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
		   	service.Timeout = timeout;
		   	if (IsDebugEnabled) LogDebug(data, "Actual Url = "+service.Url);
                        // Sends the Guid and the item string exactly as resolved, including a null
                        // itemGuids when that input is ignored.
                        service.RemoveExclusions(param_collectionItemGuid, param_itemGuids);
                        if (IsDebugEnabled) LogDebug(data, "done!");
                }
                catch (Exception e)
                {
                   if(IsErrorEnabled)LogError(data , "Exception at Run method with message :" + e.Message );
                   // A bare throw keeps the original stack trace after logging the message.
                   throw;
                }
        }


#endregion
	}

}
