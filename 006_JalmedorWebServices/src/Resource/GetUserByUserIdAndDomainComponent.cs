/*
 * Calls the GetUserByUserIdAndDomain operation of a ResourceManagementService proxy with a user id
 * and a domain string and stores the single Guid it returns in the workflow variable named by
 * Result. Property setters except OverrideDefaultUrl call IsValid(true), which re-runs
 * RunValidation after every edit. WriteToStream and ReadFromStream persist the fields under
 * matching keys, and GetAddedData declares the Guid output to the designer. Run resolves both
 * inputs from data, requires a security token, picks either the literal Url or a URL built by
 * ASDKServiceHelper, applies the timeout and writes the result.
 */
using System; 
using System.Collections.Generic;
using JalteZa.Framework; 
using Alvovio.Workflow.Core; 
using JalteZa.Core.Data; 
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Graph; 
using System.ComponentModel; 
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets.ComponentPropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using System.Drawing.Design;

namespace Jalmedor.WebServices.Resource
{
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetUserByUserIdAndDomainComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoin("Advanced","Others")]
	[PropertyPageJoin("Params Usage","input params","output params")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Seven)]
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class GetUserByUserIdAndDomainComponent:BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		
		/// <summary>
		/// When true, Run assigns the Url value directly to the proxy; when false, Url, the server
		/// name and the HTTPS flag are combined by ASDKServiceHelper.GetServiceUrl.
		/// </summary>
		bool overrideDefaultUrl;
		bool _canReturnNull;

		public GetUserByUserIdAndDomainComponent():base()
		{
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue="http://203.0.113.31/brareza/asdk.ns/ResourceManagementService.asmx";
				string u = "http://203.0.113.31/brareza/asdk.ns/ResourceManagementService.asmx";
				string[] arrSp = u.Split(new Char[] { '/' });
				for (int i = 0; i < arrSp.Length; i++)
				{
					if (i == 2)
					{
						arrSp[i] = "localhost";
					}
				}
				String generatedUrl = String.Join("/", arrSp);
				Url.DefaultValue=generatedUrl;
			}
			
		}
			
		/// <summary>
		/// Defaults to 10000 and goes unchanged into ws.Timeout; the not-empty rule makes a blank
		/// value fail validation.
		/// </summary>
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(Int32), 10000);
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(Int32), false, false)]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; IsValid(true); }
		}
		
		/// <summary>
		/// The default Usage_UseOneWay makes an empty userId a non-blocking warning rather than a
		/// blocking error.
		/// </summary>
		WebParamUsageType _usage_Input_userId = WebParamUsageType.Usage_UseOneWay;
		VariableOrValueDataType _userId = new VariableOrValueDataType(typeof(String));
		[Category("inputs")]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType userId
		{
			get { return _userId; }
			set { _userId = value; IsValid(true); }
		}
		/// <summary>
		/// Same rule as for userId, checked independently, so both warnings can appear together.
		/// </summary>
		WebParamUsageType _usage_Input_domain = WebParamUsageType.Usage_UseOneWay;
		VariableOrValueDataType _domain = new VariableOrValueDataType(typeof(String));
		[Category("inputs")]
		[VariableType(typeof(String), false, false)]
		public VariableOrValueDataType domain
		{
			get { return _domain; }
			set { _domain = value; IsValid(true); }
		}

		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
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

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(String));
		[Category("relative url")]
		[VariableType(typeof(String), false, false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { _Url = value; IsValid(true); }
		}

		[PropertyIndex(0)]
		[Category("outputs")]
		public bool CanReturnNull
		{
			get {return _canReturnNull; }
			set { _canReturnNull = value; IsValid(true); }
		}
		/// <summary>
		/// Holds the name of the output variable; Run writes the Guid into data under this name.
		/// </summary>
		String _Result = "GetUserByUserIdAndDomainComponentResult";
		[Category("outputs")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
		[VariableType(typeof(Guid), false, true)]
		[StringNotEmptyRule()]
		public String Result
		{
			get { return _Result; }
			set { _Result = value; IsValid(true); }
		}

		/// <summary>
		/// Each input is checked on its own: empty plus Usage_Mandatory is a blocking reason, empty
		/// plus Usage_UseOneWay is a warning, and Usage_Ignore adds nothing. The Url check only
		/// warns, so a component with the override on and no Url still passes.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			if (!_userId.IsFilledIn())
			{
				if (_usage_Input_userId == WebParamUsageType.Usage_Mandatory)
				{
					list.Add( new InvalidReason(this, "'userId' must be filled in", "userId"));
				}
				else
					if (_usage_Input_userId == WebParamUsageType.Usage_UseOneWay)
					{
						list.Add( new InvalidReason(this, "'userId' is empty", BreakLevel.NotCausingErrors, "userId"));
					}
			}
			if (!_domain.IsFilledIn())
			{
				if (_usage_Input_domain == WebParamUsageType.Usage_Mandatory)
				{
					list.Add( new InvalidReason(this, "'domain' must be filled in", "domain"));
				}
				else
					if (_usage_Input_domain == WebParamUsageType.Usage_UseOneWay)
					{
						list.Add( new InvalidReason(this, "'domain' is empty", BreakLevel.NotCausingErrors, "domain"));
					}
			
			}
			if (overrideDefaultUrl && (!_Url.IsFilledIn()))
			{				
				list.Add( new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NotCausingErrors, "Url"));				
			}
			return list.GetInvalidReasons();
		}

		#region IStorable Members

 
		/// <summary>
		/// The base state is written first, then each field under a key that ReadFromStream reads
		/// back by the same string; changing a key breaks loading of saved components.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_userId", _usage_Input_userId);
			stream.AddValue("_userId", _userId);
			stream.AddValue("_usage_Input_domain", _usage_Input_domain);
			stream.AddValue("_domain", _domain);
		}


		/// <summary>
		/// Keys checked with ContainsValue keep the field's default when missing, which lets older
		/// saved data load; _Timeout and _Result are read unconditionally. For both usage keys,
		/// presence sets the field to Usage_UseOneWay instead of reading the stored value.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				_Url =(VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl=(bool) stream.GetValue("overrideDefaultUrl",typeof(bool));
			}
			_Timeout =(VariableOrValueDataType) stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result =(String) stream.GetValue("_Result",typeof(String));
			if (stream.ContainsValue("_usage_Input_userId")) _usage_Input_userId = WebParamUsageType.Usage_UseOneWay;
			if (stream.ContainsValue("_userId")) _userId = (VariableOrValueDataType) stream.GetValue("_userId",typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_domain")) _usage_Input_domain = WebParamUsageType.Usage_UseOneWay;
			if (stream.ContainsValue("_domain")) _domain = (VariableOrValueDataType) stream.GetValue("_domain",typeof(VariableOrValueDataType));
		}

		#endregion

		/// <summary>
		/// When Result is null or "" no variable is declared and the array is empty; otherwise one
		/// Guid variable is declared with the CanReturnNull flag.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list= new List<DataDefinition>();
			if (Result != null && Result != "")
				list.Add(new DataDefinition(Result, typeof(System.Guid), false,CanReturnNull));
			return list.ToArray();
		}

		/// <summary>
		/// Any exception from reading inputs, authenticating or calling the service is logged with
		/// its message and rethrown unchanged by the bare throw.
		/// </summary>
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{ 
				// Under Usage_Ignore an input is replaced by this null instead of the resolved
				// value; String is not a value type, so the exception branch is not taken.
				object used = null;
				System.String _local_userId = (System.String) userId.GetValue(data);
				if (_usage_Input_userId != WebParamUsageType.Usage_Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (_local_userId != null)
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "userId",typeof(System.String), _local_userId));
						}
						else
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "userId", typeof(System.String)));
						}
					}
				}
				else
				{
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					else _local_userId =(System.String) used;
				}
				// Resolved and logged exactly like userId; a null value is logged as NULL and
				// still passed to the service.
				System.String _local_domain = (System.String) domain.GetValue(data);
				if (_usage_Input_domain != WebParamUsageType.Usage_Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (_local_domain != null)
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "domain",typeof(System.String), _local_domain));
						}
						else
						{
							this.LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "domain", typeof(System.String)));
						}
					}
				}
				else
				{
					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					else _local_domain =(System.String) used;
				}

				ProxySecurityToken credentials;

				// NotificationServerName, Url and UseHTTPS feed only the endpoint choice below;
				// nsName is logged even when the override makes it irrelevant.
				String nsName = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);
				String givenUrl = (String) Url.GetValue(data);
				bool secure = (bool) UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled)this.LogDebug(data, "Url = " + givenUrl);
				int timeout = (int)(Timeout.GetValue(data));
				if (this.IsDebugEnabled)this.LogDebug(data, "Timeout = " + timeout);

				// Without a token from GetSecurityToken the run stops with an exception;
				// authentication is applied to the proxy before its Url and Timeout are set.
				credentials = GetSecurityToken(data);
				if (credentials == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				ResourceManagementService ws = new ResourceManagementService();
				credentials.SetAuthentication(ws);
				// Example: with the override off, givenUrl, nsName and secure are all handed to
				// GetServiceUrl; with it on, givenUrl is used as is, even if empty.
				if (overrideDefaultUrl)
				{
					ws.Url = givenUrl;
				}
				else
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(givenUrl, nsName, secure);
				}
				ws.Timeout = timeout;
				if (this.IsDebugEnabled)this.LogDebug(data, "Actual Url = " + ws.Url);
							

				// The result is a Guid value, so there is no null branch and CanReturnNull does
				// not affect Run; data[Result] is always assigned.
				System.Guid returnValue = ws.GetUserByUserIdAndDomain(_local_userId, _local_domain   );
				data[Result] = returnValue;
				if (this.IsDebugEnabled)this.LogDebug(data, "done!");
			}
			catch (Exception ex)
			{
				if (this.IsErrorEnabled) this.LogError(data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}


	}
}
