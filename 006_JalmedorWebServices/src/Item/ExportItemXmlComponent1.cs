/*
 * Exports an item's XML through ItemManagementService.ExportItemXml, with both the item id and the
 * output file taken as strings resolved from the workflow's run data. The component is configured
 * in a designer and persisted with the process. RunValidation checks each empty input against its
 * usage field. WriteToStream and ReadFromStream store settings under matching keys. Run resolves
 * each value, insists on a security token, sets up the proxy's credentials, URL and timeout, and
 * makes one call. Because the item id is a string here, usage 2 simply turns it into null and the
 * call still goes ahead.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Core;

namespace Jalmedor.WebServices.Item
{
    /// <summary>
    /// These attributes set the designer name and image and map categories onto pages: 'relative
    /// url' and 'inputs' go to Configuration, and 'Others', with Timeout, goes to Advanced.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [JalteZa.Core.ComponentName("ExportItemXmlComponent1 (SMP 7)")]
    [HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1)]
    [PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
    [PropertyPageJoin("Advanced", "Others")]
		[PropertyPageJoin("Params Usage", "input params", "output params")]
	public class ExportItemXmlComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
    {
        /// <summary>
        /// This flag chooses between sending Url verbatim as the whole address and passing it to
        /// ASDKServiceHelper.GetServiceUrl as the relative part.
        /// </summary>
        private bool overrideDefaultUrl = false;
        /// <summary>
        /// Each input starts at usage 1. RunValidation reports an empty input under usage 0 (no
        /// break level) and usage 1 (BreakLevel 0) and is silent under usage 2, while Run replaces
        /// a usage 2 input with null.
        /// </summary>
        private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = (JalteZa.Framework.WebParamUsageType)1;
        private JalteZa.Framework.WebParamUsageType _usage_Input_outputFile = (JalteZa.Framework.WebParamUsageType)1;
        /// <summary>
        /// The item id is held as a string, so Run casts it to string and sends that text to
        /// ExportItemXml.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _outputFile = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        /// <summary>
        /// The 10000 default is what the proxy's Timeout receives unless the setting is changed.
        /// </summary>
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));

        public ExportItemXmlComponent1()
        {
            // The default Url is filled in only inside the designer; at runtime _Url holds
            // whatever ReadFromStream loaded, if anything.
            if (DesignMode.IsInDesignMode)
            {
                Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string DefVal = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
                string[] split = DefVal.Split('/');
                for (int i = 0; i < split.Length; ++i)
                {
                    if (i == 2)
                        split[i] = "localhost";
                }
                string rejoined = String.Join("/", split);
                Url.DefaultValue = rejoined;
            }
        }

    [VariableType(typeof(int), false, false)]
    [VariableOrValueNotEmptyRule()]
    [Category("Others")]
    public VariableOrValueDataType Timeout {
      get {
        return _Timeout;
      }
      // Each value-property setter calls IsValid(true), so validation reruns whenever one of these
      // settings is replaced.
      set {
        _Timeout = value;
        // We could do this in the set of every property.
        this.IsValid(true);
      }
    }
    
    [VariableType(typeof(string), false, false)]
    [Category("inputs")]
    public VariableOrValueDataType itemGuid {
      get {
        return _itemGuid;
      }
      set {
        _itemGuid = value;
        // We could do this in the set of every property.
        this.IsValid(true);
      }
    }
    
    [VariableType(typeof(string), false, false)]
    [Category("inputs")]
    public VariableOrValueDataType outputFile {
      get {
        return _outputFile;
      }
      set {
        _outputFile = value;
        // We could do this in the set of every property.
        this.IsValid(true);
      }
    }
    
    [Category("relative url")]
    [DefaultValue(false)]
    [PropertyIndex(0)]
    public bool OverrideDefaultUrl {
      get {
        return this.overrideDefaultUrl;
      }
      set {
        overrideDefaultUrl = value;
      }
    }
    
    /// <summary>
    /// Url is hidden while OverrideDefaultUrl is false, yet Run still reads it then and hands it to
    /// GetServiceUrl.
    /// </summary>
    [HideIfValueIs("OverrideDefaultUrl", false)]
    [VariableType(typeof(string), false, false)]
    [Category("relative url")]
    [PropertyIndex(1)]
    public VariableOrValueDataType Url {
      get {
        return _Url;
      }
      set {
        _Url = value;
        // We could do this in the set of every property.
        this.IsValid(true);
      }
    }
    
    /// <summary>
    /// Returns the full list of reasons, so one pass shows every empty input and the Url problem
    /// together.
    /// </summary>
    protected override InvalidReason[] RunValidation() {
      InvalidReasonsList invalidReasons = new InvalidReasonsList();
      // Tracing an empty itemGuid: usage 0 gives a reason without a break level, usage 1 gives one
      // with BreakLevel 0, and usage 2 gives none.
      if ((!(_itemGuid.IsFilledIn()))) {
        if ((_usage_Input_itemGuid == ((JalteZa.Framework.WebParamUsageType)0))) {
          invalidReasons.Add(new InvalidReason(this, "\'itemGuid\' must be filled in", new string[] {
                        "itemGuid"}));
        }
        else {
          if ((_usage_Input_itemGuid == ((JalteZa.Framework.WebParamUsageType)1))) {
            invalidReasons.Add(new InvalidReason(this, "\'itemGuid\' is empty", ((JalteZa.Framework.BreakLevel)0), new string[] {
                            "itemGuid"}));
          }
        }
      }
      if ((!(_outputFile.IsFilledIn()))) {
        if ((_usage_Input_outputFile == ((JalteZa.Framework.WebParamUsageType)0))) {
          invalidReasons.Add(new InvalidReason(this, "\'outputFile\' must be filled in", new string[] {
                        "outputFile"}));
        }
        else {
          if ((_usage_Input_outputFile == ((JalteZa.Framework.WebParamUsageType)1))) {
            invalidReasons.Add(new InvalidReason(this, "\'outputFile\' is empty", ((JalteZa.Framework.BreakLevel)0), new string[] {
                            "outputFile"}));
          }
        }
      }
      // Url counts as required only with the override on, since it then has to be a complete
      // address on its own.
      if ((this.overrideDefaultUrl && (!(_Url.IsFilledIn())))) {
        invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", ((JalteZa.Framework.BreakLevel)0), new string[] {
                        "Url"}));
      }
      return invalidReasons.GetInvalidReasons();
    }
    
    public override void WriteToStream(ObjectWriteStream stream) {
      // The base state is written before this component's keys, and each key string must match the
      // one ReadFromStream checks.
      base.WriteToStream(stream);
      stream.AddValue("_Url", this._Url);
      stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
      stream.AddValue("_Timeout", ((object)(this._Timeout)));
      stream.AddValue("_usage_Input_itemGuid", ((object)(this._usage_Input_itemGuid)));
      stream.AddValue("_itemGuid", ((object)(this._itemGuid)));
      stream.AddValue("_usage_Input_outputFile", ((object)(this._usage_Input_outputFile)));
      stream.AddValue("_outputFile", ((object)(this._outputFile)));
    }
    
    public override void ReadFromStream(ObjectReadStream stream) {
      // Keys other than _Timeout are read only if present, so a stream missing them leaves the
      // initialisers in place. _Timeout is read without that check.
      base.ReadFromStream(stream);
      if (stream.ContainsValue("_Url")) {
        this._Url = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
      }
      if (stream.ContainsValue("overrideDefaultUrl")) {
        this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
      }
      this._Timeout = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
      if (stream.ContainsValue("_usage_Input_itemGuid")) {
        this._usage_Input_itemGuid = ((JalteZa.Framework.WebParamUsageType)(1));
      }
      if (stream.ContainsValue("_itemGuid")) {
        this._itemGuid = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
      }
      if (stream.ContainsValue("_usage_Input_outputFile")) {
        this._usage_Input_outputFile = ((JalteZa.Framework.WebParamUsageType)(1));
      }
      if (stream.ContainsValue("_outputFile")) {
        this._outputFile = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_outputFile", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
      }
    }
    
    public override void Run(IData data) {
        // All failures in the body are caught once below, logged and rethrown.
        try
        {
            // null is what an input with usage 2 is replaced by.
            object defaultValue = null;
            // The cast accepts null, so an unset item id reaches the null branch of the debug log
            // instead of throwing.
            string _itemGuid = (string)itemGuid.GetValue(data);
            if ((this._usage_Input_itemGuid != ((JalteZa.Framework.WebParamUsageType)2)))
            {
                if (IsDebugEnabled)
                {
                    if (_itemGuid != null)
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), _itemGuid));
                    else
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                }
            }
            else {
                // string is a reference type, so this test is false and the input becomes null;
                // the throw applies only to value-typed inputs.
                if ((((bool)(typeof(string).IsValueType))))
                    throw new Exception("ValueType webparam cannot be ignored");
                _itemGuid = ((string)(defaultValue));
            }
            // The output file follows the same steps as the item id: a string cast, null-aware
            // logging and null under usage 2.
            string _outputFile = (string)outputFile.GetValue(data);
            if ((this._usage_Input_outputFile != ((JalteZa.Framework.WebParamUsageType)2)))
            {
                if (IsDebugEnabled)
                {
                    if (_outputFile != null)
                        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "outputFile", typeof(string), _outputFile));
                    else
                        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "outputFile", typeof(string)));
                }
            }
            else
            {
                if ((((bool)(typeof(string).IsValueType))))
                    throw new Exception("ValueType webparam cannot be ignored");
                _outputFile = ((string)(defaultValue));
            }

            #region Notification Server
            // The as cast gives null for a non-string name instead of throwing. The name is used
            // only when the URL is not overridden.
            var nsName = NotificationServerName.GetValue(data) as string;
            if (IsDebugEnabled) LogDebug(data, "nsName = " + nsName);
            #endregion

            #region url
            var relativeUrl = (string)Url.GetValue(data);
            // A direct bool cast, which throws if UseHTTPS resolves to null.
            var https = (bool)UseHTTPS.GetValue(data);
            if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
            if (IsDebugEnabled) LogDebug(data, "Url = " + relativeUrl);
            #endregion

            var _Timeout = (int)Timeout.GetValue(data);
            if (IsDebugEnabled) LogDebug(data, "Timeout = " + _Timeout);

            #region authentication
            // Code to retrieve and use a security token if one is provided
            ProxySecurityToken sToken = GetSecurityToken(data);
            // The token check happens before the proxy is created, so a run without a token stops
            // with this message and no request is sent.
            if (sToken == null) //backwards compatibility, throw if there is no Token
            {
                throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
            }
            #endregion

            #region Initializing Service object
            ItemManagementService service = new ItemManagementService();
            // The token applies its credentials to the proxy before the URL and timeout are
            // assigned.
            sToken.SetAuthentication(service);
            // For example, with the override on and Url holding a full address, that text becomes
            // service.Url. With it off, GetServiceUrl builds the address from Url, nsName and
            // https.
            if (overrideDefaultUrl)
                service.Url = relativeUrl;
            else
                service.Url = ASDKServiceHelper.GetServiceUrl(relativeUrl, nsName, https);
            service.Timeout = _Timeout;
            if (IsDebugEnabled) LogDebug(data, "Actual Url = " + service.Url);
            #endregion

            // The export is the only request made, and no result is stored back into the run data.
            service.ExportItemXml(_itemGuid, _outputFile);
            if (IsDebugEnabled) LogDebug(data, "done!");
        }
        catch (Exception ex)
        {
            // Logs only the exception message, when error logging is enabled. The bare throw then
            // rethrows the exception with its stack trace intact.
            if (IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message);
            throw;
        }
    }
  }
}
