/*
 * Two workflow components wrap the GetHierarchyEditableProperties call of the
 * HierarchyManagementService web proxy; they differ only in whether itemGuid is a Guid or a string
 * and in the default Result variable name. At design time the property setters re-check validity,
 * RunValidation reports missing inputs, and WriteToStream/ReadFromStream persist the settings by
 * key name. GetAddedData declares the output variable to the surrounding process. At run time Run
 * resolves each VariableOrValueDataType against the IData, authenticates the proxy with the
 * process security token, chooses the service URL, calls the service and writes the returned
 * string array into data under the Result name.
 */
using System;

using System.Collections.Generic;


using System.Web.Services;

using System.Xml.Serialization;

using System.ComponentModel;

using System.Drawing.Design;

using JalteZa.Core;

using JalteZa.Framework;

using JalteZa.Core.ExecutionEngine;

using JalteZa.Core.Execution;

using JalteZa.Core.NamespaceSchemas;

using JalteZa.Core.Utilities;

using JalteZa.Core.Utilities.PropertySheets;

using JalteZa.Core.PropertySheets;

using JalteZa.Core.Data;

using JalteZa.Core.Data.DataTypes;

using JalteZa.Core.Data.TypeEditors;

using Alvovio.Workflow.Core;

using JalteZa.Components.Default.Security;

using System.Web.Services.Protocols;

using JalteZa.Brareza.ASDKGenerator7;

namespace Jalmedor.WebServices.Hierarchy
{
	#region GetHierarchyEditablePropertiesComponent v7.1 (SMP 7)

    /// <summary>
    /// Component variant taking itemGuid as a System.Guid; its property pages group the categories
    /// used by the attributes on the properties below.
    /// </summary>
    [PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), 
    PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"}),
    PropertyPageJoin("Advanced", new string[] { "Others"}),
    PropertyPageJoin("Params Usage", new string[] { "input params", "output params"}),
    HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1),
    ComponentName("GetHierarchyEditablePropertiesComponent (SMP 7)"),
    ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class GetHierarchyEditablePropertiesComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, IStorable
    {
		#region Global vars
				// When true, Run uses the resolved Url value as the proxy URL unchanged; when
				// false, that value is passed to ASDKServiceHelper.GetServiceUrl together with the
				// server name and HTTPS flag.
				private bool overrideDefaultUrl;
		
        // Decides whether a null reply from the service is accepted in Run, and is also the last
        // argument of the DataDefinition built in GetAddedData.
        private bool _canReturnNull;
		
        // Defaults to 10000 milliseconds, that is ten seconds, and is copied to the proxy's
        // Timeout property in Run.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
        // Required turns an empty itemGuid into a validation error, Normal into a non-breaking
        // one, and any other mode adds no reason; Run also checks this for Ignored.
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Normal;
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(System.Guid));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// Name of the process variable that receives the service result; GetAddedData and Run both
		// read it through the Result property.
		private string _Result = "GetHierarchyEditablePropertiesComponentResult";
		#endregion 

		#region Constructors
		public GetHierarchyEditablePropertiesComponent() : base()
        {
            // The default URL is only prepared in design mode, so at run time Url keeps whatever
            // value was configured or deserialized.
            if (DesignMode.IsInDesignMode)
            {
                // default url for RTM client
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";

                // default url for Server version: replace the host part with localhost
				string tmpUrl = Url.DefaultValue as string;
				string[] tmpUrlParts = tmpUrl.Split(new char[] { '/' });
				// Only index 2 is replaced; a value with fewer than three parts passes through
				// unchanged.
				for (int i = 0; i < tmpUrlParts.Length; i++)
				{
					if (i == 2) 
					{
						tmpUrlParts[i] = "localhost";
					}
				}
				string effectiveTmpUrl = string.Join("/", tmpUrlParts);
				Url.DefaultValue = effectiveTmpUrl;
            }
        }
		#endregion

		#region Public fields

        /// <summary>
        /// The timeout in millisecond.
		/// </summary>
		[Category("Others")]
        [VariableType(typeof(int)), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
			get { return this._Timeout; }
            set
            {
                this._Timeout = value;
                // Each setter calls IsValid(true) after storing the value so the component's
                // validity is checked again against the new setting.
                this.IsValid(true);
            }
        }

        /// <summary>
        /// <see cref="System.Guid"/>
        /// </summary>

        [Category("inputs")]

        [VariableType(typeof(System.Guid))]

        public VariableOrValueDataType itemGuid
        {
            get { return this._itemGuid; }
            set
            {
                this._itemGuid = value;
                this.IsValid(true);
            }
        }
		/// <summary>
		/// Indicates that the Url property will be used for the web service url.
		/// </summary>
		[Category("relative url"), PropertyIndexAttribute(0), DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}
		
		/// <summary>
		/// The url of the service.
		/// </summary>
		[Category("relative url"), PropertyIndexAttribute(1), HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return this._Url; }
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		
        /// <summary>
        /// Managed null returned.
        /// </summary>
		[Category("outputs"), PropertyIndexAttribute(0)]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
				this.IsValid(true);
            }
        }
		
		[Category("outputs"), StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(string), true, true)]
		public string Result
		{
			get { return this._Result; }
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Validation
		// Builds the list of invalid reasons from two rules; for example an empty itemGuid adds a
		// reason without a BreakLevel under Required, a NoBreakInvalid reason under Normal, and
		// nothing for other usage modes.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

            if (!this._itemGuid.IsFilledIn())
            {
                if (this._usage_Input_itemGuid == WebParamUsageType.Required)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
                }
                else if (this._usage_Input_itemGuid == WebParamUsageType.Normal)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.NoBreakInvalid, new string[] { "itemGuid" }));
                }
            }
			// The Url is only required when overriding, because otherwise GetServiceUrl derives
			// the address in Run.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreakInvalid, new string[] { "Url"}));
			}

			return reasons.GetInvalidReasons();
		}
		#endregion

		#region Rewrite Serialization methods
		//NOTE: these methods have been rewritten in order to assure backwards compatibility
		// as new variables have added to the class
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base class writes its own state first; the key strings here must match those
			// tested in ReadFromStream exactly.
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Keys guarded by ContainsValue may be missing from an older stream; the field then
			// keeps its initializer value, such as an empty Url or overrideDefaultUrl false.
			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_itemGuid")) this._usage_Input_itemGuid = WebParamUsageType.Normal;
            if (stream.ContainsValue("_itemGuid")) this._itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
        }
		#endregion

		#region GetAddedData
		// Declares the variables this component adds to the process, used together with the
		// ISinglePathDataAdded interface.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> elements = new List<DataDefinition>();
			// A null or empty Result yields an empty array, so no output variable is declared.
			if(Result != null && Result != "") elements.Add(new DataDefinition(Result, typeof(string), true, CanReturnNull));
			return elements.ToArray();
		}
		#endregion

		#region Run
		// Resolves inputs, prepares and calls the web service proxy, and stores the result; any
		// exception is logged and rethrown to the caller.
		public override void Run(IData data)
		{
			try
			{
				object defaultValue = null;
				// The value is resolved and cast before the usage mode is checked, so the cast to
				// Guid runs for every usage mode.
				System.Guid itemGuidVar = (System.Guid)this._itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid == WebParamUsageType.Ignored)
                {
                    // Guid is a value type, so with usage Ignored this check is always true and
                    // Run throws here.
                    if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    itemGuidVar = (System.Guid)defaultValue;
                }
                else
                {
                    if (this.IsDebugEnabled) this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(System.Guid), itemGuidVar));
                }
				// The server name and HTTPS flag only affect the URL when overrideDefaultUrl is
				// false.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);

				string useUrl = (string) this.Url.GetValue(data);
				bool useHTTPS = (bool) this.UseHTTPS.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + useUrl);
				int timeoutVar = (int)this.Timeout.GetValue(data);
				if(this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeoutVar.ToString());

				// Credentials come from a token set up earlier in the process; without one Run
				// throws before any proxy is created.
				ProxySecurityToken token = GetSecurityToken(data);
				if(token == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				HierarchyManagementService ws = new HierarchyManagementService();
				// Authentication is applied to the proxy before the URL and timeout are set and
				// before the call.
				token.SetAuthentication(ws as WebClientProtocol);
				if (overrideDefaultUrl)
				{
					ws.Url = useUrl;
				}
				else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(useUrl, nsName, useHTTPS);
				}
				ws.Timeout = timeoutVar;
				if(this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + ws.Url);

				// A non-null array is written to data; a null reply is only an error when
				// CanReturnNull is false.
				string[] resultVar = ws.GetHierarchyEditableProperties(itemGuidVar);
				if (resultVar != null)
				{
					data[this.Result] = resultVar;
				}
				else 
				{
					// With CanReturnNull true a null reply writes nothing, so data under the
					// Result name is left as it was.
					if(!this.CanReturnNull) 
					{
						Exception exc = new Exception("Null return is not allowed");
						// This error is logged here and, when error logging is on, logged again by
						// the catch block below before it reaches the caller.
						if (this.IsErrorEnabled) this.LogError(data, exc);
						throw exc;
					}
				}

				if(this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch(Exception exc)
			{
				if(this.IsErrorEnabled) this.LogError(data, "Exception at Run method with message :" + exc.Message);
				// A bare throw rethrows the same exception with its original stack trace after
				// logging.
				throw;
			}
		}
		#endregion
    }
	#endregion


	#region GetHierarchyEditablePropertiesComponent1 v7.1 (SMP 7)

    /// <summary>
    /// Component variant taking itemGuid as a string; apart from that type, the null handling it
    /// allows and the default Result name, it behaves like the class above.
    /// </summary>
    [PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), 
    PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs"}),
    PropertyPageJoin("Advanced", new string[] { "Others"}),
    PropertyPageJoin("Params Usage", new string[] { "input params", "output params"}),
    HideIfNSVersionNotRegistered((Alvovio.Workflow.Core.Version)1),
    ComponentName("GetHierarchyEditablePropertiesComponent1 (SMP 7)"),
    ComponentImage("BrarezaComponent.png",typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	public class GetHierarchyEditablePropertiesComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded, IStorable
    {
		#region Global vars
				private bool overrideDefaultUrl;
		
        private bool _canReturnNull;
		
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), (object)10000);
        private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Normal;
		// String-typed input, so unlike the Guid variant the resolved value may be null.
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		// Default output variable name, distinct from the Guid variant's.
		private string _Result = "GetHierarchyEditablePropertiesComponent1Result";
		#endregion 

		#region Constructors
		public GetHierarchyEditablePropertiesComponent1() : base()
        {
            // Same design-mode default as above: the host segment at index 2 of the URL is
            // replaced with localhost.
            if (DesignMode.IsInDesignMode)
            {
                // default url for RTM client
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/HierarchyManagementService.asmx";

                // default url for Server version: replace the host part with localhost
				string tmpUrl = Url.DefaultValue as string;
				string[] tmpUrlParts = tmpUrl.Split(new char[] { '/' });
				for (int i = 0; i < tmpUrlParts.Length; i++)
				{
					if (i == 2) 
					{
						tmpUrlParts[i] = "localhost";
					}
				}
				string effectiveTmpUrl = string.Join("/", tmpUrlParts);
				Url.DefaultValue = effectiveTmpUrl;
            }
        }
		#endregion

		#region Public fields

        /// <summary>
        /// The timeout in millisecond.
		/// </summary>
		[Category("Others")]
        [VariableType(typeof(int)), VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
			get { return this._Timeout; }
            set
            {
                this._Timeout = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// System.String
        /// </summary>

        [Category("inputs")]

        [VariableType(typeof(string))]

        public VariableOrValueDataType itemGuid
        {
            get { return this._itemGuid; }
            set
            {
                this._itemGuid = value;
                this.IsValid(true);
            }
        }
		/// <summary>
		/// Indicates that the Url property will be used for the web service url.
		/// </summary>
		[Category("relative url"), PropertyIndexAttribute(0), DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return this.overrideDefaultUrl; }
			set { this.overrideDefaultUrl = value; }
		}
		
		/// <summary>
		/// The url of the service.
		/// </summary>
		[Category("relative url"), PropertyIndexAttribute(1), HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(string))]
		public VariableOrValueDataType Url
		{
			get { return this._Url; }
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		
        /// <summary>
        /// Managed null returned.
        /// </summary>
		[Category("outputs"), PropertyIndexAttribute(0)]
        public bool CanReturnNull
        {
            get
            {
                return this._canReturnNull;
            }
            set
            {
                this._canReturnNull = value;
				this.IsValid(true);
            }
        }
		
		[Category("outputs"), StringNotEmptyRule]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(string), true, true)]
		public string Result
		{
			get { return this._Result; }
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Validation
		// Same rules as the Guid variant: an empty itemGuid is reported by usage mode, and Url is
		// required only when overriding.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

            if (!this._itemGuid.IsFilledIn())
            {
                if (this._usage_Input_itemGuid == WebParamUsageType.Required)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", new string[] { "itemGuid" }));
                }
                else if (this._usage_Input_itemGuid == WebParamUsageType.Normal)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.NoBreakInvalid, new string[] { "itemGuid" }));
                }
            }
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoBreakInvalid, new string[] { "Url"}));
			}

			return reasons.GetInvalidReasons();
		}
		#endregion

		#region Rewrite Serialization methods
		//NOTE: these methods have been rewritten in order to assure backwards compatibility
		// as new variables have added to the class
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_itemGuid", this._usage_Input_itemGuid);
            stream.AddValue("_itemGuid", this._itemGuid);
		}
		
		// Reads back the keys written by WriteToStream; guarded keys keep field defaults when
		// absent from the stream.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			if (stream.ContainsValue("_Url")) this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("overrideDefaultUrl")) overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl");
            this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
            if (stream.ContainsValue("_canReturnNull")) this._canReturnNull = stream.GetBoolean("_canReturnNull");
            this._Result = (string)stream.GetValue("_Result", typeof(string));
            if (stream.ContainsValue("_usage_Input_itemGuid")) this._usage_Input_itemGuid = WebParamUsageType.Normal;
            if (stream.ContainsValue("_itemGuid")) this._itemGuid = (VariableOrValueDataType)stream.GetValue("_itemGuid", typeof(VariableOrValueDataType));
        }
		#endregion

		#region GetAddedData
		// Declares the Result variable unless its name is null or empty.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> elements = new List<DataDefinition>();
			if(Result != null && Result != "") elements.Add(new DataDefinition(Result, typeof(string), true, CanReturnNull));
			return elements.ToArray();
		}
		#endregion

		#region Run
		public override void Run(IData data)
		{
			try
			{
				object defaultValue = null;
				// The cast to string accepts null, which is logged separately below.
				string itemGuidVar = (string)this._itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid == WebParamUsageType.Ignored)
                {
                    // string is a reference type, so with usage Ignored this check is false and
                    // itemGuidVar becomes null.
                    if (typeof(string).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
                    itemGuidVar = (string)defaultValue;
                }
                else
                {
                    // A null value is logged with a fixed "NULL" message instead of formatting the
                    // value.
                    if (itemGuidVar != null)
                    {
                        if (this.IsDebugEnabled) this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof(string), itemGuidVar));
                    }
                    else
                    {
				        if (this.IsDebugEnabled) this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                    }
                }
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);

				string useUrl = (string) this.Url.GetValue(data);
				bool useHTTPS = (bool) this.UseHTTPS.GetValue(data);
				if (IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (IsDebugEnabled) LogDebug(data, "Url = " + useUrl);
				int timeoutVar = (int)this.Timeout.GetValue(data);
				if(this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeoutVar.ToString());

				ProxySecurityToken token = GetSecurityToken(data);
				if(token == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				HierarchyManagementService ws = new HierarchyManagementService();
				token.SetAuthentication(ws as WebClientProtocol);
				if (overrideDefaultUrl)
				{
					ws.Url = useUrl;
				}
				else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(useUrl, nsName, useHTTPS);
				}
				ws.Timeout = timeoutVar;
				if(this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + ws.Url);

				// The string, possibly null after Ignored, is passed straight to the service call.
				string[] resultVar = ws.GetHierarchyEditableProperties(itemGuidVar);
				if (resultVar != null)
				{
					data[this.Result] = resultVar;
				}
				else 
				{
					if(!this.CanReturnNull) 
					{
						Exception exc = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled) this.LogError(data, exc);
						throw exc;
					}
				}

				if(this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch(Exception exc)
			{
				// Logs the message and rethrows unchanged, as in the Guid variant.
				if(this.IsErrorEnabled) this.LogError(data, "Exception at Run method with message :" + exc.Message);
				throw;
			}
		}
		#endregion
    }
	#endregion
}
