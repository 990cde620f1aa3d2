/*
 * Defines a workflow component that calls the item management web service to export one item to an
 * XML file, taking both the item id and the file name as strings. When created in the designer,
 * the constructor sets the Url default to a localhost endpoint. RunValidation reports empty inputs
 * according to their usage modes. WriteToStream and ReadFromStream save and restore every setting
 * by key. Run reads the inputs from the process data, builds the service proxy and authenticates
 * it with the base class's security token, sets the endpoint and timeout, and makes one export
 * call; any failure is logged and rethrown.
 */
namespace Brareza.WebServices.Item{using Alvovio.Workflow.Core;[System.Serializable()]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {
        "relative url",
        "headers",
        "inputs",
        "outputs"})]
[JalteZa.Core.ComponentCategory("Brareza.Web Services.Item")]
[JalteZa.Core.ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {
        "Others"})]
[JalteZa.Core.PropertySheets.PropertyPageJoin("Params Usage", new string[] {
        "input params",
        "output params"})]
[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {
        "Configuration",
        "Advanced",
        "Params Usage",
        "Notification Server",
        "Settings"})]
public class ExportItemXmlComponent1 : BaseBrarezaSinglePathWSComponent, JalteZa.Framework.IStorable
{
	
	/// <summary>
	/// This is the default constructor
	/// </summary>
	
	#region Constructor
	public ExportItemXmlComponent1()
	{
		// The default address is set only in the designer, so the saved process carries it.
		if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode == true)
		{
			Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
			string asmx = "http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
			// For this string the split yields the scheme with its colon, an empty segment from
			// the double slash, and then the host at index 2, which the loop replaces while
			// leaving the other segments untouched.
			string[] asmxParts = asmx.Split('/');
			for (int i = 0; i < asmxParts.Length; ++i)
			{
				if (i == 2)
				{
					asmxParts[i] = "localhost";
				}
			}
			// Rejoining with '/' rebuilds the URL with only the host changed, and that becomes the
			// designer default for Url.
			string newAsmx = string.Join("/", asmxParts);
			Url.DefaultValue = newAsmx;
			
		}
	}
	#endregion
	
	#region Helper Methods
	// Shared by OverrideDefaultUrl, RunValidation and Run: when true, Url is the complete endpoint
	// and an empty Url is warned about.
	private bool overrideDefaultUrl;
	#endregion
	
	#region Attributes
	
	// Value given to service.Timeout in Run; it defaults to 10000, and the not-empty rule keeps it
	// from being left blank in the designer.
	[System.ComponentModel.Category("Others")]
	[JalteZa.Core.VariableType(typeof(int))]
	[JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule()]
	public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Timeout
	{
		get
		{
			return _Timeout;
		}
		set
		{
			_Timeout = value;
			IsValid(true);
		}
	}
	private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Timeout = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(int), 10000);
	
	/// <summary>
	/// Guiid of the item to export
	/// </summary>
	[JalteZa.Core.VariableType(typeof(string))]
	[System.ComponentModel.Category("inputs")]
	public JalteZa.Core.Data.DataTypes.VariableOrValueDataType itemGuid
	{
		get
		{
			return _itemGuid;
		}
		set
		{
			_itemGuid = value;
			IsValid(true);
		}
	}
	// Usage mode of itemGuid; CanBeEmpty turns an empty value into a warning, and Ignore makes Run
	// send null because string is a reference type.
	private JalteZa.Framework.WebParamUsageType _usage_Input_itemGuid = JalteZa.Framework.WebParamUsageType.CanBeEmpty;
	private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _itemGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	
	/// <summary>
	/// Xml file to export to
	/// </summary>
	[JalteZa.Core.VariableType(typeof(string))]
	[System.ComponentModel.Category("inputs")]
	public JalteZa.Core.Data.DataTypes.VariableOrValueDataType outputFile
	{
		get
		{
			return _outputFile;
		}
		set
		{
			_outputFile = value;
			IsValid(true);
		}
	}
	private JalteZa.Framework.WebParamUsageType _usage_Input_outputFile = JalteZa.Framework.WebParamUsageType.CanBeEmpty;
	private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _outputFile = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	///Override  this method for custom validation 
	#region Run validation
	protected override JalteZa.Framework.InvalidReason[] RunValidation()
	{
		// An empty input adds an error under IsMandatory, a warning under CanBeEmpty, and nothing
		// under any other usage mode.
		JalteZa.Framework.InvalidReasonsList invalids = new JalteZa.Framework.InvalidReasonsList();
		if (_itemGuid.IsFilledIn() == false)
		{
			if (_usage_Input_itemGuid == (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.IsMandatory))
			{
				invalids.Add(new JalteZa.Framework.InvalidReason(this, "'itemGuid' must be filled in", new string[] {
									"itemGuid"}));
			}
			else
			{
				if (_usage_Input_itemGuid == (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.CanBeEmpty))
				{
					invalids.Add(new JalteZa.Framework.InvalidReason(this, "'itemGuid' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] {
										"itemGuid"}));
				}
			}
		}
		if (_outputFile.IsFilledIn() == false)
		{
			if (_usage_Input_outputFile == (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.IsMandatory))
			{
				invalids.Add(new JalteZa.Framework.InvalidReason(this, "'outputFile' must be filled in", new string[] {
									"outputFile"}));
			}
			else
			{
				if (_usage_Input_outputFile == (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.CanBeEmpty))
				{
					invalids.Add(new JalteZa.Framework.InvalidReason(this, "'outputFile' is empty", JalteZa.Framework.BreakLevel.Warning, new string[] {
										"outputFile"}));
				}
			}
		}
		// A warning, not an error, so validation still passes when the override is on and Url is
		// empty.
		if ((overrideDefaultUrl != false) && (_Url.IsFilledIn() == false))
		{
			invalids.Add(new JalteZa.Framework.InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", JalteZa.Framework.BreakLevel.Warning, new string[] {
								"Url"}));
		}
		return invalids.GetInvalidReasons();
	}
	#endregion
	
	#endregion
	
	#region Properties
	[System.ComponentModel.DefaultValue(false)]
	[System.ComponentModel.Category("relative url")]
	[JalteZa.Core.PropertySheets.PropertyIndex(0)]
	public bool OverrideDefaultUrl
	{
		get
		{
			return overrideDefaultUrl;
		}
		set
		{
			overrideDefaultUrl = value;
		}
	}
	[System.ComponentModel.Category("relative url")]
	[JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
	[JalteZa.Core.VariableType(typeof(string))]
	[JalteZa.Core.PropertySheets.PropertyIndex(1)]
	public JalteZa.Core.Data.DataTypes.VariableOrValueDataType Url
	{
		get
		{
			return _Url;
		}
		set
		{
			_Url = value;
			IsValid(true);
		}
	}
	private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _Url = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	#endregion
	
	#region Serialization
	// Base state is written first, then each field under its own name as key; ReadFromStream reads
	// back by the same keys, so renaming a key loses saved values.
	public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
	{
		base.WriteToStream(stream);
		stream.AddValue("_Url", _Url);
		stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
		stream.AddValue("_Timeout", _Timeout);
		stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
		stream.AddValue("_itemGuid", _itemGuid);
		stream.AddValue("_usage_Input_outputFile", _usage_Input_outputFile);
		stream.AddValue("_outputFile", _outputFile);
	}

	///Default values do not need to be read in (they are initialized during the constructor)
	public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
	{
		// Every key below except _Timeout is guarded by ContainsValue, so when a key is absent the
		// field keeps the value set by its initializer or the constructor.
		base.ReadFromStream(stream);
		if (stream.ContainsValue("_Url") == true)
		{
			_Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)));
		}
		if (stream.ContainsValue("overrideDefaultUrl") == true)
		{
			overrideDefaultUrl = (bool)(stream.GetValue<bool>("overrideDefaultUrl"));
		}
		// No presence check here, so loading a stream without _Timeout depends on how GetValue
		// handles a missing key.
		_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)));
		if (stream.ContainsValue("_usage_Input_itemGuid") == true)
		{
			_usage_Input_itemGuid = (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.CanBeEmpty);
		}
		if (stream.ContainsValue("_itemGuid") == true)
		{
			_itemGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_itemGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)));
		}
		if (stream.ContainsValue("_usage_Input_outputFile") == true)
		{
			_usage_Input_outputFile = (JalteZa.Framework.WebParamUsageType)(JalteZa.Framework.WebParamUsageType.CanBeEmpty);
		}
		if (stream.ContainsValue("_outputFile") == true)
		{
			_outputFile = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_outputFile", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType)));
		}
	}
	#endregion
	#region Run
	///Generated code, manipulate with care!
	public override void Run(JalteZa.Core.Data.IData data)
	{
		try
		{
			// Remains null throughout and is what an input set to Ignore is replaced with.
			object webVariable;
			webVariable = null;
			string guid;
			// The id is resolved as a string and may be null; both outcomes are logged below when
			// debug logging is on.
			guid = (string)(itemGuid.GetValue(data));
			if (_usage_Input_itemGuid != JalteZa.Framework.WebParamUsageType.Ignore)
			{
				if (this.IsDebugEnabled == true)
				{
					if ((guid) != null)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), guid));
					}
					else
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
					}
				}
			}
			else
			{
				// string is a reference type, so this test is true: with Ignore, guid becomes null
				// and the exception branch is never reached.
				if (typeof(string).IsValueType == false)
				{
					guid = (string)(webVariable);
				}
				else
				{
					throw new System.Exception("ValueType webparam cannot be ignored");
				}
			}
			string outputFilestr;
			// Resolved the same way as the id; a null path is logged and then passed on to the
			// service unchanged.
			outputFilestr = (string)(outputFile.GetValue(data));
			if (_usage_Input_outputFile != JalteZa.Framework.WebParamUsageType.Ignore)
			{
				if (this.IsDebugEnabled == true)
				{
					if ((outputFilestr) != null)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "outputFile", typeof(string), outputFilestr));
					}
					else
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "outputFile", typeof(string)));
					}
				}
			}
			else
			{
				if (typeof(string).IsValueType == false)
				{
					outputFilestr = (string)(webVariable);
				}
				else
				{
					throw new System.Exception("ValueType webparam cannot be ignored");
				}
			}
			// The as cast gives null instead of an exception if the resolved server name is not a
			// string.
			string nsName = (base.NotificationServerName.GetValue(data) as string);
			if (this.IsDebugEnabled == true)
			{
				LogDebug(data, "nsName = " + nsName);
			}
			string url = (string)(Url.GetValue(data));
			// Used only when the override is off, as an input to GetServiceUrl.
			bool useHTTPS = (bool)(base.UseHTTPS.GetValue(data));
			if (this.IsDebugEnabled == true)
			{
				LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
			}
			if (this.IsDebugEnabled == true)
			{
				LogDebug(data, "Url = " + url);
			}
			int timeout = (int)(Timeout.GetValue(data));
			if (this.IsDebugEnabled == true)
			{
				LogDebug(data, "Timeout = " + timeout.ToString());
			}
			JalteZa.Components.Default.Security.ProxySecurityToken proxytoken;
			// Without a token Run throws before any proxy is created, so no request is sent with
			// missing credentials.
			proxytoken = base.GetSecurityToken(data);
			if ((object)proxytoken == null)
			{
				throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
			}
			Brareza.WebServices.Item.ItemManagementService service;
			service = new Brareza.WebServices.Item.ItemManagementService();
			proxytoken.SetAuthentication(service);
			// With the override on, Url is used verbatim; otherwise GetServiceUrl builds the
			// endpoint from Url, the server name and the HTTPS flag.
			if (overrideDefaultUrl == true)
			{
				service.Url = url;
			}
			else {
				service.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
			}
			service.Timeout = timeout;
			if (this.IsDebugEnabled == true)
			{
				// Logs the endpoint really in use, which can differ from the Url logged earlier
				// when the helper built it.
				LogDebug(data, "Actual Url = " + service.Url);
			}
			// The single remote call, receiving the string id and the file path exactly as
			// resolved, nulls included.
			service.ExportItemXml(guid, outputFilestr);
			if (this.IsDebugEnabled == true)
			{
				LogDebug(data, "done!");
			}
		}
		catch (System.Exception ex)
		{
			// Only the exception message is logged, then the bare throw passes the same exception
			// on with its stack trace intact.
			if (this.IsErrorEnabled == true)
			{
				LogError(data, "Exception at Run method with message :" + ex.Message);
			}
			throw ;
		}
	}
	#endregion
}
}
