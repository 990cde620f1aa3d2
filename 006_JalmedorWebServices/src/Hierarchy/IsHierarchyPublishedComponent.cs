/*
 * Wraps one call to the hierarchy management service's IsHierarchyPublished operation as a
 * workflow component that writes a boolean into the process data. At design time its properties
 * hold the service URL, the timeout, a Guid input and the name of the output variable, and each
 * setter that calls IsValid re-runs RunValidation. WriteToStream and ReadFromStream persist these
 * fields under matching keys. GetAddedData announces the output variable to later steps. At run
 * time Run resolves each property against the IData, authenticates the proxy with the process
 * security token, picks the endpoint and stores the reply under the Result name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.QueryBuilder;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Caching;
using JalteZa.Polyglot.Database;
using JalteZa.Polyglot.Designer.ValueJoins;
using JalteZa.Polyglot.Designer.QueryFilters;
using JalteZa.Core.Data.Rules;
using JalteZa.Core.Data.Paging;
using JalteZa.Core.Exceptions;
using JalteZa.Polyglot;
using JalteZa.Polyglot.Security;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security;
using JalteZa.Polyglot.Security.ProfileRights;
using Jalmedor.WebServices.Hierarchy;
using JalteZa.Component;
using JalteZa.Components.Default;
using JalteZa.Brareza.ASDKGenerator7;

using System.Security.Principal;


using System.Web.Services;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core;

namespace Jalmedor.WebServices.Hierarchy
{
    #region IsHierarchyPublishedComponent
    [ComponentName("IsHierarchyPublishedComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
     [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Params Usage", "input params", "output params")]
     
    public class IsHierarchyPublishedComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded 
    {
    /// <summary>
    /// Only in design mode, the URL default is rebuilt from a template with its host replaced.
    /// Splitting on '/' gives "http:", "", host and then the path, so index 2 is the host. The
    /// Length &gt; 2 check leaves a string with no host segment as it is before it is joined back
    /// with '/'.
    /// </summary>
    public IsHierarchyPublishedComponent()
    {
        if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
        {
            string defaultUrl = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";
            Url.DefaultValue = defaultUrl;
            string[] urlParts = defaultUrl.Split('/');
            if (urlParts.Length > 2)
            {
                urlParts[2] = "localhost";
            }
            Url.DefaultValue = string.Join("/", urlParts);
        }
    }
/// <summary>
/// Starts at 10000 and is passed unchanged to the proxy's Timeout in Run. The not-empty rule makes
/// validation flag it if it is cleared.
/// </summary>
private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
    [VariableType(typeof(Int32), false, false)]
    [Category("Others")]
    [VariableOrValueNotEmptyRule()]
    public VariableOrValueDataType Timeout
    {
        get { return _Timeout; }
        set 
        { 
            _Timeout = value;
            IsValid(true);
        }
    }
/// <summary>
/// Decides how an empty itemGuid is treated. CheckIfNotEmpty reports it without a break level
/// argument, SetFromSource reports it at BreakLevel.None, and SetToNull makes Run throw because
/// Guid is a value type.
/// </summary>
private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.SetFromSource;
/// <summary>
/// Holds either a workflow variable or a literal Guid; Run resolves it against the data.
/// </summary>
private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
	[VariableType(typeof(System.Guid), false, false)]
	[Category("inputs")]
    public VariableOrValueDataType itemGuid
    {
        get { return _itemGuid; }
        set 
        { 
            _itemGuid = value;
            IsValid(true);
        }
    }
/// <summary>
/// When true, Run sends the request to Url as entered. When false, Url is combined with the
/// notification server name and the HTTPS flag by ASDKServiceHelper.GetServiceUrl.
/// </summary>
private bool overrideDefaultUrl = false;
    [PropertyIndex(0)]
    [Category("relative url")]
    [DefaultValue(false)]
    public bool OverrideDefaultUrl
    {
        get { return overrideDefaultUrl; }
        set {overrideDefaultUrl = value; }
    }
/// <summary>
/// Hidden in the property sheet while OverrideDefaultUrl is false, but Run still reads it in both
/// cases and passes it to GetServiceUrl.
/// </summary>
private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
    [VariableType(typeof(String), false, false)]
    [Category("relative url")]
    [PropertyIndex(1)]
    [HideIfValueIsAttribute("OverrideDefaultUrl", false)]
    public VariableOrValueDataType Url
    {
        get { return _Url; }
        set 
        { 
            _Url = value;
            IsValid(true);
        }
    }
    /// <summary>
    /// Read only by GetAddedData, where it becomes the last argument of the output variable's
    /// DataDefinition.
    /// </summary>
    private bool _canReturnNull = false;
    [PropertyIndex(0)]
    [Category("outputs")]
    public bool CanReturnNull
    {
        get { return _canReturnNull; }
        set
        {
            _canReturnNull = value;
            IsValid(true);
        }
    }

/// <summary>
/// Names the variable that Run writes the boolean into. StringNotEmptyRule flags a blank name, and
/// GetAddedData declares nothing for one.
/// </summary>
private string _Result = "IsHierarchyPublishedComponentResult";
    [VariableType(typeof(bool), false, true)]
    [Category("outputs")]
    [StringNotEmptyRule()]
    [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string Result
    {
        get { return _Result; }
        set { _Result = value; IsValid(true); }
    }

    /// <summary>
    /// The itemGuid checks run only when the input is not filled in, so a bound variable or literal
    /// adds no reason. The Url check depends on the override flag.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
        InvalidReasonsList reasons = new InvalidReasonsList();
         if (!_itemGuid.IsFilledIn())
        {
            if (_usage_Input_itemGuid == WebParamUsageType.CheckIfNotEmpty)
            {
                reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
            }
            else if (_usage_Input_itemGuid == WebParamUsageType.SetFromSource)
            {
                reasons.Add(new
                    InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, new string[] { "itemGuid" }));
            }
        }
            
        // For example, OverrideDefaultUrl set to true with a blank Url adds one reason at
        // BreakLevel.None.
        if (overrideDefaultUrl && !_Url.IsFilledIn())
        {
            reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" }));
        }

        return reasons.GetInvalidReasons();
    }
       #region IStorable Members

    /// <summary>
    /// Base state is written first, then each field under a key equal to its name. ReadFromStream
    /// looks up the same keys, so renaming a key here stops saved components from loading that
    /// value.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
        base.WriteToStream(stream);
        stream.AddValue("_Url", _Url);
        stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
        stream.AddValue("_Timeout", _Timeout);
		stream.AddValue("_canReturnNull", _canReturnNull);
        stream.AddValue("_Result", _Result);
        stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
		stream.AddValue("_itemGuid", _itemGuid);
    }
    /// <summary>
    /// Each key guarded by ContainsValue keeps the field initializer when it is absent, so data
    /// saved before that key existed still loads. _Timeout and _Result are read without that guard.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream)
    {
        base.ReadFromStream(stream);
        if (stream.ContainsValue("_Url"))
        {
            _Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
        }
        if (stream.ContainsValue("overrideDefaultUrl"))
        {
            overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
        }
        _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
        if (stream.ContainsValue("_canReturnNull"))
        {
            _canReturnNull = stream.GetBoolean("_canReturnNull");
        }
        _Result = (string)stream.GetValue("_Result", typeof(string));
        if (stream.ContainsValue("_usage_Input_itemGuid"))
        {
            _usage_Input_itemGuid = WebParamUsageType.SetFromSource;
        }
		if (stream.ContainsValue("_itemGuid"))
        {
            _itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
        }
    }

    #endregion
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Returns one bool definition named by Result, or an empty array when Result is null or
        /// "".
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
            if ((Result != null) && (Result != ""))
            {
                addedData.Add(new DataDefinition(Result, typeof(bool), false, CanReturnNull));
            }
            return addedData.ToArray();
        }

        #endregion

        /// <summary>
        /// Resolves the inputs, builds and authenticates the proxy, makes the call and stores the
        /// reply. Any exception is logged when error logging is on and then rethrown with throw, so
        /// the caller sees the original exception.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                object defaultValue = null;
                 // This local shadows the field of the same name. From here on, _itemGuid is the
                 // resolved Guid and no longer the property holder.
                 System.Guid _itemGuid = (System.Guid)itemGuid.GetValue(data);
                // For every usage except SetToNull the value is only logged. Under SetToNull the
                // IsValueType test is true for Guid, so Run throws instead of sending a null.
                if (_usage_Input_itemGuid != WebParamUsageType.SetToNull) {
                      if (IsDebugEnabled)
                      {
                            LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), _itemGuid) );
                      } } else
                  {
                  if (typeof(System.Guid).IsValueType)
                      throw new Exception("ValueType webparam cannot be ignored");
                        _itemGuid = (System.Guid)defaultValue;
                    }
               // The as cast yields null when the resolved value is not a string.
               string nsName = NotificationServerName.GetValue(data) as string; 
                if (IsDebugEnabled)
                {
                    LogDebug(data, "nsName = " + nsName); 
               }
               string url = (string)Url.GetValue(data);
                bool useHTTPS = (bool)UseHTTPS.GetValue(data);
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
                    }
                
                if (IsDebugEnabled)
                {
                    LogDebug(data, "Url = " + url); 
                }
               int timeout  = (int)Timeout.GetValue(data);
                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "Timeout = " + timeout);
                    }

               // Without a token Run stops here, before any proxy is created.
               ProxySecurityToken securityToken = GetSecurityToken(data);
                if (securityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                    HierarchyManagementService service = new HierarchyManagementService();
                    securityToken.SetAuthentication(service);
                
                   // For example, with the override off, a URL, a server name and UseHTTPS true
                   // all go to GetServiceUrl. With it on, only Url is used and the other two are
                   // ignored.
                   if (overrideDefaultUrl) 
                   {
                   service.Url = url;
                   }
                   else
                   {
                   service.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                   }
                
                service.Timeout = timeout;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "Actual Url = " + service.Url);
                }

                // Storing under Result matches the variable that GetAddedData declared.
                bool __result = service.IsHierarchyPublished(_itemGuid);
                data[Result] =  __result;

                if (IsDebugEnabled)
                {
                    LogDebug(data, "done!");
                }

            }
            catch (Exception ex)
            {
                if (IsErrorEnabled)
                {
                    LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                throw;
            }
            
        }

    }
    #endregion //IsHierarchyPublishedComponent
}
