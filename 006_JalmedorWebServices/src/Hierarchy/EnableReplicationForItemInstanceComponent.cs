/*
 * Defines two workflow components that each call EnableReplicationForItemInstance on a
 * HierarchyManagementService proxy, passing an item identifier and a boolean flag. The first class
 * takes the identifier as a Guid and the second as a string. Designers set the inputs, the URL
 * override and the timeout through VariableOrValueDataType properties, and each setter re-runs
 * validation through RunValidation. WriteToStream and ReadFromStream persist those fields under
 * matching string keys, so the key names must stay in step between the two methods. At execution,
 * Run resolves every value against the supplied IData, attaches credentials from the security
 * token, chooses the service URL and makes the call, logging and rethrowing any exception.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using HierarchyManagementService = Jalmedor.WebServices.Hierarchy.HierarchyManagementService;
using ProxySecurityToken = JalteZa.Components.Default.Security.ProxySecurityToken;

namespace Jalmedor.WebServices.Hierarchy
{
	/// <summary>
	/// This is the code behind for the EnableReplicationForItemInstanceComponent process component.
	/// </summary>
	[ComponentName("EnableReplicationForItemInstanceComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_710)]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class EnableReplicationForItemInstanceComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Private Member Variables

		/// <summary>
		/// When true, Run sends the Url value as the complete service address. When false, Url is
		/// treated as a relative path and combined with the server name and the HTTPS flag.
		/// </summary>
		private bool overrideDefaultUrl = false;
		/// <summary>
		/// Holds the constant 10000 until a designer sets a variable or value. Run casts the
		/// resolved value to int and assigns it to the proxy's Timeout unchanged.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		/// <summary>
		/// Decides how RunValidation reports an empty itemGuid and whether Run takes the Ignored
		/// branch. It starts as MarshalByValue.
		/// </summary>
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.MarshalByValue;
		/// <summary>
		/// Typed as Guid, so Run casts the resolved value straight to Guid before the call.
		/// </summary>
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(Guid));

		private WebParamUsageType _usage_Input_enable = WebParamUsageType.MarshalByValue;
		private VariableOrValueDataType _enable = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Holds either a relative path or, when overrideDefaultUrl is set, a complete address.
		/// </summary>
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		#endregion //Private Member Variables

		#region Constructor

		/// <summary>
		/// Sets a design-time default for Url only. Outside design mode, Url keeps whatever the
		/// field initializer created.
		/// </summary>
		public EnableReplicationForItemInstanceComponent()
		{
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";

				string currentUrl = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
				string[] tokens = currentUrl.Split('/');
				for (int i = 0; i < tokens.Length; i++)
				{
					if (i == 2)
					{
						tokens[i] = "localhost";
					}
				}

				string correctedUrl = String.Join("/", tokens);
				Url.DefaultValue = correctedUrl;
			}
		}
	
		#endregion //Constructor

		#region Properties

		[VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value; 
				IsValid(true); // force validate
			}
		}

		[VariableType(typeof(Guid))]
		[Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set
			{
				_itemGuid = value;
				IsValid(true); // force validate
			}
		}

		[VariableType(typeof(bool))]
		[Category("inputs")]
		public VariableOrValueDataType enable
		{
			get { return _enable; }
			set
			{
				_enable = value;
				IsValid(true); // force validate
			}
		}

		/// <summary>
		/// This is a plain bool with no validation on set. It still changes the outcome of
		/// RunValidation's Url check, and it decides whether Url is shown in the property sheet.
		/// </summary>
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		/// <summary>
		/// Hidden in the property sheet while OverrideDefaultUrl is false, although Run still reads
		/// it in that case as the relative path.
		/// </summary>
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true); // force validate
			}
		}

		#endregion //Properties

		/// <summary>
		/// Component-specific validation.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

            // An empty itemGuid is reported according to its usage. MarshalByRef gives a reason
            // with the default break level, MarshalByValue gives one with BreakLevel.None, and
            // Ignored gives none.
            if (!_itemGuid.IsFilledIn())
            {
                if (_usage_Input_itemGuid == WebParamUsageType.MarshalByRef)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
                }
                else if (_usage_Input_itemGuid == WebParamUsageType.MarshalByValue)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, "itemGuid"));
                }
            }

            // Same usage-dependent rule as itemGuid, applied to the enable flag.
            if (!_enable.IsFilledIn())
            {
                if (_usage_Input_enable == WebParamUsageType.MarshalByRef)
                {
                    reasons.Add(new InvalidReason(this, "'enable' must be filled in", "enable"));
                }
                else if (_usage_Input_enable == WebParamUsageType.MarshalByValue)
                {
                    reasons.Add(new InvalidReason(this, "'enable' is empty", BreakLevel.None, "enable"));
                }
            }

			// Url is required only when overriding. With overrideDefaultUrl false, an empty Url
			// still goes to ASDKServiceHelper.GetServiceUrl without any check here.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			}

			return reasons.GetInvalidReasons();
		}

		#region IStorable Members

		/// <summary>
		/// Writes the base state first, then each field under a key equal to its field name.
		/// ReadFromStream looks up these same keys, so renaming a key on one side breaks loading.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_enable", _usage_Input_enable);
			stream.AddValue("_enable", _enable);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Keys guarded by ContainsValue are optional. If a key is absent, the field keeps its
			// initializer value; for example, overrideDefaultUrl stays false.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}

			// Unlike the neighbouring fields, _Timeout is read without a ContainsValue check, so
			// loading relies on the "_Timeout" key being present.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
			    _usage_Input_itemGuid = WebParamUsageType.MarshalByValue; 
			}
			if (stream.ContainsValue("_itemGuid"))
			{
				_itemGuid = (VariableOrValueDataType) (stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
			}
			
			if (stream.ContainsValue("_usage_Input_enable"))
			{
			    _usage_Input_enable = WebParamUsageType.MarshalByValue; 
			}
			if (stream.ContainsValue("_enable"))
			{
				_enable = (VariableOrValueDataType) (stream.GetValue("_enable", typeof(VariableOrValueDataType)));
			}
		}

		#endregion //IStorable Members

		#region Execution members

		/// <summary>
		/// override this method to do the work
		/// </summary>
		/// <param name="data">Used to get variables and pass them to the web service</param>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			// Everything runs inside one try, so any failure, including a missing token, is logged
			// through LogError. It is then rethrown with a bare throw, which keeps the original
			// stack trace.
			try
			{
                object _dummyFieldObject = null;
                // The value is resolved and cast before the usage is checked. A null or non-Guid
                // value therefore fails the cast even when the usage is Ignored.
                Guid _itemGuid_ = (Guid) this.itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof (Guid), _itemGuid_));
                    }
                }
                else
                {
                    // Guid is a value type, so this test is always true, and an Ignored itemGuid
                    // always ends with this exception.
                    if (typeof(Guid).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _itemGuid_ = (Guid) _dummyFieldObject;
                }
                
                // A null resolved value cannot be cast to bool, so an unset enable fails here
                // before any logging.
                bool _enable_ = (bool) this.enable.GetValue(data);
                if (this._usage_Input_enable != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "enable", typeof (bool), _enable_));
                    }
                }
                else
                {
                    // bool is a value type as well, so an Ignored enable always throws.
                    if (typeof(bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _enable_ = (bool) _dummyFieldObject;
                }
                
                // The `as` cast yields null instead of throwing when the server name does not
                // resolve to a string.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "nsName = " + nsName);
                }

                // A direct cast: a non-string value throws here, while null passes through.
                string RelativeUrl = (string) Url.GetValue(data);
                // UseHTTPS and NotificationServerName come from the base class. Both are read on
                // every run, but they only affect the address when the URL is not overridden.
                bool bUseHttps = (bool) this.UseHTTPS.GetValue(data);

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Url = " + RelativeUrl);
                }

                int
                    Timeout_value = (int) Timeout.GetValue(data);

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Timeout = " + Timeout_value);
                }

                // A null token stops the run before any proxy is created.
                ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
                if (proxySecurityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                HierarchyManagementService service = new HierarchyManagementService();

				// The token applies its credentials to the proxy first. The address and timeout
				// are assigned afterwards.
				proxySecurityToken.SetAuthentication(service);

                // With the override on, the Url value is used verbatim. With it off, GetServiceUrl
                // builds the address from the relative Url, nsName and bUseHttps.
                if (overrideDefaultUrl)
                {
                    service.Url = RelativeUrl;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(RelativeUrl, nsName, bUseHttps);
                }
                service.Timeout = Timeout_value;
				
				if (this.IsDebugEnabled)
                    {
                        // This is the only log line that shows the final address after either
                        // branch.
                        this.LogDebug(data, "Actual Url = " + service.Url);
                    }
                // The call's result is not used and the component sets no outputs. A run succeeds
                // simply by finishing without an exception.
                service.EnableReplicationForItemInstance(_itemGuid_, _enable_);

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception exc)
			{
				// The error is logged only when error logging is enabled, but the exception
				// propagates either way.
				if (this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				throw;
			}
		}
		

		#endregion //Execution members
		
	}


    /// <summary>
    /// Matches the Guid component above except that itemGuid is typed as string. It is stored,
    /// validated, logged and passed to EnableReplicationForItemInstance as a string, with no Guid
    /// parsing in this class.
    /// </summary>
    [ComponentName("EnableReplicationForItemInstanceComponent1 (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS_710)]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Params Usage", "input params", "output params")]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class EnableReplicationForItemInstanceComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		#region Private Member Variables

		private bool overrideDefaultUrl = false;
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.MarshalByValue;
		/// <summary>
		/// String-typed, so Run casts with (string), which lets null through to the service call.
		/// </summary>
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType(typeof(string));

		private WebParamUsageType _usage_Input_enable = WebParamUsageType.MarshalByValue;
		private VariableOrValueDataType _enable = new VariableOrValueDataType(typeof(bool));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));

		#endregion //Private Member Variables

		#region Constructor

		/// <summary>
		/// Applies the same design-time host substitution as the Guid variant: index 2 of the
		/// '/'-split default address becomes localhost.
		/// </summary>
		public EnableReplicationForItemInstanceComponent1()
		{
			if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";

				string currentUrl = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
				string[] tokens = currentUrl.Split('/');
				for (int i = 0; i < tokens.Length; i++)
				{
					if (i == 2)
					{
						tokens[i] = "localhost";
					}
				}

				string correctedUrl = String.Join("/", tokens);
				Url.DefaultValue = correctedUrl;
			}
		}
	
		#endregion //Constructor

		#region Properties

		[VariableType(typeof(int))]
		[VariableOrValueNotEmptyRule]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set
			{
				_Timeout = value; 
				IsValid(true); // force validate
			}
		}

		[VariableType(typeof(string))]
		[Category("inputs")]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set
			{
				_itemGuid = value;
				IsValid(true); // force validate
			}
		}

		[VariableType(typeof(bool))]
		[Category("inputs")]
		public VariableOrValueDataType enable
		{
			get { return _enable; }
			set
			{
				_enable = value;
				IsValid(true); // force validate
			}
		}

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}

		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[Category("relative url")]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				IsValid(true); // force validate
			}
		}

		#endregion //Properties

		/// <summary>
		/// Component-specific validation.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

            // Applies the same usage rules as the Guid variant. An empty MarshalByRef value gets
            // the default break level, MarshalByValue gets BreakLevel.None, and Ignored is not
            // reported.
            if (!_itemGuid.IsFilledIn())
            {
                if (_usage_Input_itemGuid == WebParamUsageType.MarshalByRef)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' must be filled in", "itemGuid"));
                }
                else if (_usage_Input_itemGuid == WebParamUsageType.MarshalByValue)
                {
                    reasons.Add(new InvalidReason(this, "'itemGuid' is empty", BreakLevel.None, "itemGuid"));
                }
            }

            if (!_enable.IsFilledIn())
            {
                if (_usage_Input_enable == WebParamUsageType.MarshalByRef)
                {
                    reasons.Add(new InvalidReason(this, "'enable' must be filled in", "enable"));
                }
                else if (_usage_Input_enable == WebParamUsageType.MarshalByValue)
                {
                    reasons.Add(new InvalidReason(this, "'enable' is empty", BreakLevel.None, "enable"));
                }
            }

			// As in the Guid variant, Url is required only when the override is on.
			if (overrideDefaultUrl && !_Url.IsFilledIn())
			{
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, "Url"));
			}

			return reasons.GetInvalidReasons();
		}

		#region IStorable Members

		/// <summary>
		/// Uses the same key names as the Guid variant. Here the "_itemGuid" entry holds a
		/// string-typed VariableOrValueDataType.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_usage_Input_itemGuid", _usage_Input_itemGuid);
			stream.AddValue("_itemGuid", _itemGuid);
			stream.AddValue("_usage_Input_enable", _usage_Input_enable);
			stream.AddValue("_enable", _enable);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Optional keys leave their initializer values in place when they are absent.
			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}

			// As in the Guid variant, "_Timeout" must be present in the stream.
			_Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));

			if (stream.ContainsValue("_usage_Input_itemGuid"))
			{
			    _usage_Input_itemGuid = WebParamUsageType.MarshalByValue; 
			}
			if (stream.ContainsValue("_itemGuid"))
			{
				_itemGuid = (VariableOrValueDataType) (stream.GetValue("_itemGuid", typeof(VariableOrValueDataType)));
			}
			
			if (stream.ContainsValue("_usage_Input_enable"))
			{
			    _usage_Input_enable = WebParamUsageType.MarshalByValue; 
			}
			if (stream.ContainsValue("_enable"))
			{
				_enable = (VariableOrValueDataType) (stream.GetValue("_enable", typeof(VariableOrValueDataType)));
			}
		}

		#endregion //IStorable Members

		#region Execution members

		/// <summary>
		/// override this method to do the work
		/// </summary>
		/// <param name="data">Used to get variables and pass them to the web service</param>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
                object _dummyFieldObject = null;
                // Unlike the Guid variant, a null value passes this cast and is logged as NULL
                // instead of failing.
                string _itemGuid_ = (string) this.itemGuid.GetValue(data);
                if (this._usage_Input_itemGuid != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        if (_itemGuid_ != null)
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "itemGuid", typeof (string), _itemGuid_));
                        }
                        else
                        {
                            this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "itemGuid", typeof(string)));
                        }
                    }
                }
                else
                {
                    // string is a reference type, so this check is false. An Ignored itemGuid is
                    // therefore set to null and sent as null instead of throwing.
                    if (typeof(string).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _itemGuid_ = (string) _dummyFieldObject;
                }
                
                bool _enable_ = (bool) this.enable.GetValue(data);
                if (this._usage_Input_enable != WebParamUsageType.Ignored)
                {
                    if (this.IsDebugEnabled)
                    {
                        this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "enable", typeof (bool), _enable_));
                    }
                }
                else
                {
                    // bool is a value type, so an Ignored enable still throws here, just as in the
                    // Guid variant.
                    if (typeof(bool).IsValueType)
                    {
                        throw new Exception("ValueType webparam cannot be ignored");
                    }
                    _enable_ = (bool) _dummyFieldObject;
                }
                
                // The `as` cast yields null when the server name is not a string.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                
                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "nsName = " + nsName);
                }

                string RelativeUrl = (string) Url.GetValue(data);
                bool bUseHttps = (bool) this.UseHTTPS.GetValue(data);

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Url = " + RelativeUrl);
                }

                int
                    Timeout_value = (int) Timeout.GetValue(data);

                if (this.IsDebugEnabled)
                {
                    this.LogDebug(data, "Timeout = " + Timeout_value);
                }

                // A null token ends the run before the proxy is built.
                ProxySecurityToken proxySecurityToken = GetSecurityToken(data);
                if (proxySecurityToken == null)
                {
                    throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }
                
                HierarchyManagementService service = new HierarchyManagementService();

				proxySecurityToken.SetAuthentication(service);

                // Chooses the address the same way as the Guid variant: verbatim when overriding,
                // otherwise built by GetServiceUrl.
                if (overrideDefaultUrl)
                {
                    service.Url = RelativeUrl;
                }
                else
                {
                    service.Url = ASDKServiceHelper.GetServiceUrl(RelativeUrl, nsName, bUseHttps);
                }
                service.Timeout = Timeout_value;
				
				if (this.IsDebugEnabled)
                    {
                        this.LogDebug(data, "Actual Url = " + service.Url);
                    }
                // The identifier is sent as a string, which may be null when its usage is Ignored
                // or its variable resolves to null.
                service.EnableReplicationForItemInstance(_itemGuid_, _enable_);

				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception exc)
			{
				// Logs only when error logging is enabled, then rethrows with the original stack
				// trace.
				if (this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + exc.Message);
				}
				throw;
			}
		}
		

		#endregion //Execution members
		
	}

}
