/*
 * Two workflow components that call a scoping web service on a Notification Server: one moves an
 * organizational group under a parent group, the other reads the organizational views folder Guid
 * into a workflow variable. Each keeps its settings in fields that the designer edits.
 * RunValidation checks those settings, WriteToStream and ReadFromStream persist them under
 * matching keys, and Run resolves them against the current IData. Both Run methods follow one
 * path: resolve and log inputs, require a security token from an earlier step, build the service
 * proxy, choose its endpoint, set the timeout and make a single call. In design mode each
 * constructor seeds a default endpoint URL whose host is replaced by localhost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
using System.Web.Services.Protocols;



namespace Jalmedor.WebServices.Scoping
{
	[ComponentNameAttribute("MoveOrganizationalGroupWithinOrganizationalViewComponent1 (SMP 7)"), ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
  [PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"}), PropertyPageJoinAttribute("Advanced", new string[] {"Others"}), HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP71), PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"}), PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class MoveOrganizationalGroupWithinOrganizationalViewComponent1 : BaseBrarezaSinglePathWSComponent, IStorable 
	{
	
		// When true, Run sends the request to the Url value exactly as given. When false, the Url
		// value goes to ASDKServiceHelper.GetServiceUrl together with the server name and the
		// HTTPS flag, and the endpoint is built from those.
		private bool overrideDefaultUrl;
		// Starts at 10000 and is copied to the proxy's Timeout in Run. The
		// VariableOrValueNotEmptyRule on the property flags it if it is left empty.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// Usage drives both validation and Run. MustDiscover makes an empty value an error,
		// MayDiscover reports it without breaking, and Ignore makes Run send null instead of the
		// bound value.
		private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.MayDiscover;
		private VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_parentGroupGuid = WebParamUsageType.MayDiscover;
		private VariableOrValueDataType _parentGroupGuid = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("Others"), VariableOrValueNotEmptyRule, VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
								return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				// Re-running validation on every set keeps the designer's list of invalid reasons
				// in step with the new value.
				this.IsValid(true);
			}
		}
		[VariableType(typeof(string), false, false), Category("inputs")]
		public VariableOrValueDataType organizationalGroupGuid
		{
			get
			{
								return this._organizationalGroupGuid;
			}
			set
			{
				this._organizationalGroupGuid = value;
				this.IsValid(true);
			}
		}
		[Category("inputs"), VariableType(typeof(string), false, false)]
		public VariableOrValueDataType parentGroupGuid
		{
			get
			{
								return this._parentGroupGuid;
			}
			set
			{
				this._parentGroupGuid = value;
				this.IsValid(true);
			}
		}
		
		[DefaultValue(false), Category("relative url"), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
						
			get 
			{ 
				return this.overrideDefaultUrl; 
			}
			set 
			{ 
				this.overrideDefaultUrl = value; 
			}
		}
		// Hidden by HideIfValueIs while OverrideDefaultUrl is false; Run still reads it and passes
		// it to GetServiceUrl in that case.
		[VariableType(typeof(string), false, false), Category("relative url"), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1)]
		public VariableOrValueDataType Url
		{
			get
			{
								return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		
		public MoveOrganizationalGroupWithinOrganizationalViewComponent1() : 
				base()
		{
								// Only the designer gets a seeded default; at run time Url keeps
								// whatever was configured or loaded from the stream.
								if ( DesignMode.IsInDesignMode )
				{
					this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";

					string _defIP = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";

					string[] _tmpDefIP = _defIP.Split('/');
					for (int _idx = 0; _idx < _tmpDefIP.Length; ++_idx )
					{
						if ( _idx == 2 )
						{
							_tmpDefIP[_idx] = "localhost";
						}
					}
					string _altDefIP = String.Join("/", _tmpDefIP);
					this.Url.DefaultValue = _altDefIP;
				}
				
		}
		
        // Builds the list that the designer shows as invalid reasons; an empty result means the
        // component is valid.
        protected override InvalidReason[] RunValidation() 
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            // An empty input is judged by its usage setting, and Ignore adds no reason at all.
            if(!this._organizationalGroupGuid.IsFilledIn()) 
            {
                if(this._usage_Input_organizationalGroupGuid == WebParamUsageType.MustDiscover) 
                {
                    // Uses the constructor without a BreakLevel, unlike the MayDiscover case
                    // below, which passes DoNotBreak.
                    reasons.Add(new InvalidReason(this, @"'organizationalGroupGuid' must be filled in", new string[] {"organizationalGroupGuid"} ));
                }
                else
                {
                    if(this._usage_Input_organizationalGroupGuid == WebParamUsageType.MayDiscover)
                    {
                        reasons.Add(new InvalidReason(this, @"'organizationalGroupGuid' is empty", BreakLevel.DoNotBreak, new string[] {"organizationalGroupGuid"}));
                    }
                }
            }
            if(!this._parentGroupGuid.IsFilledIn()) 
            {
                if(this._usage_Input_parentGroupGuid == WebParamUsageType.MustDiscover) 
                {
                    reasons.Add(new InvalidReason(this, @"'parentGroupGuid' must be filled in", new string[] {"parentGroupGuid"} ));
                }
                else
                {
                    if(this._usage_Input_parentGroupGuid == WebParamUsageType.MayDiscover)
                    {
                        reasons.Add(new InvalidReason(this, @"'parentGroupGuid' is empty", BreakLevel.DoNotBreak, new string[] {"parentGroupGuid"}));
                    }
                }
            }
			// A blank Url matters only when it is used verbatim; without the override,
			// GetServiceUrl receives it along with the server name.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) 
			{
				reasons.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.DoNotBreak, new string[] {"Url"}));
			}
            return reasons.GetInvalidReasons();
        }
		// Every key written here must match the name ReadFromStream looks up, or the value is lost
		// on reload.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_usage_Input_organizationalGroupGuid", this._usage_Input_organizationalGroupGuid);
			stream.AddValue("_organizationalGroupGuid", this._organizationalGroupGuid);
			stream.AddValue("_usage_Input_parentGroupGuid", this._usage_Input_parentGroupGuid);
			stream.AddValue("_parentGroupGuid", this._parentGroupGuid);
		}
		// Each field except _Timeout is read only when its key exists, so an older stream without
		// a key leaves that field at its initializer value.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
			this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Read without a ContainsValue check, unlike the fields around it.
			this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
			{
				// When the key is present the field is set to MayDiscover; the stored usage value
				// itself is not read back.
				this._usage_Input_organizationalGroupGuid = WebParamUsageType.MayDiscover;
			}
			if (stream.ContainsValue("_organizationalGroupGuid"))
			{
			this._organizationalGroupGuid = (VariableOrValueDataType) stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_usage_Input_parentGroupGuid"))
			{
				this._usage_Input_parentGroupGuid = WebParamUsageType.MayDiscover;
			}
			if (stream.ContainsValue("_parentGroupGuid"))
			{
			this._parentGroupGuid = (VariableOrValueDataType) stream.GetValue("_parentGroupGuid", typeof(VariableOrValueDataType));
			}
		}

		public override void Run(IData data)
		{
			try
			{
				object _ignore_null = null;
				// GetValue yields either the literal value or the variable's current value from
				// data, depending on how the property was bound.
				string _organizationalGroupGuid_Local =  (string) this.organizationalGroupGuid.GetValue(data) ;

				if (this._usage_Input_organizationalGroupGuid != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled) 
					{
						if (_organizationalGroupGuid_Local != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  "organizationalGroupGuid",  typeof(string), _organizationalGroupGuid_Local));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid", typeof(string)));
						}
					}
				}
				else
				{
					// string is a reference type, so the Ignore path takes the else branch and the
					// service receives null for this argument.
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					else
					{
						_organizationalGroupGuid_Local = (string) _ignore_null;
					}
				}
				string _parentGroupGuid_Local =  (string) this.parentGroupGuid.GetValue(data) ;

				if (this._usage_Input_parentGroupGuid != WebParamUsageType.Ignore)
				{
					if (base.IsDebugEnabled) 
					{
						if (_parentGroupGuid_Local != null)
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}",  "parentGroupGuid",  typeof(string), _parentGroupGuid_Local));
						}
						else
						{
							base.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "parentGroupGuid", typeof(string)));
						}
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					else
					{
						_parentGroupGuid_Local = (string) _ignore_null;
					}
				}

				// The server name is only used when OverrideDefaultUrl is false, but it is logged
				// either way.
				string _NSName = this.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "nsName = " + _NSName);
				}
				string _Url_Local = ( string ) Url.GetValue(data);

				
				bool _UseHTTPS_Local = (bool) UseHTTPS.GetValue(data);
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Url = " + _Url_Local);
				}

				int _Timeout_Local = (int) Timeout.GetValue(data);
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Timeout = " + _Timeout_Local.ToString());
				}


				// The token must come from a token-creating component earlier in the workflow;
				// without it the call is refused before any proxy is built.
				JalteZa.Components.Default.Security.ProxySecurityToken _SecurityToken_Local = this.GetSecurityToken(data) ;

				if (_SecurityToken_Local == null)
				{
						throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}


				ScopingManagementService _service = new ScopingManagementService();
				 // Authentication is attached to the proxy object itself, so it applies to the
				 // call made on this instance below.
				 _SecurityToken_Local.SetAuthentication(_service);

				// Example: with the override off, GetServiceUrl builds the endpoint from the Url
				// value, the server name and the HTTPS flag; with it on, those two are ignored and
				// the Url value is used as is.
				if (this.overrideDefaultUrl)
				{
					_service.Url = _Url_Local;
				} 
				else
				{
					_service.Url = ASDKServiceHelper.GetServiceUrl(_Url_Local, _NSName, _UseHTTPS_Local);
				}
				
				_service.Timeout = _Timeout_Local;
				
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Actual Url = " + _service.Url);
				}
        
				// The call returns nothing, so this component adds no output variable; a service
				// error surfaces as an exception in the catch below.
				_service.MoveOrganizationalGroupWithinOrganizationalView(_organizationalGroupGuid_Local, _parentGroupGuid_Local);
			
				if (base.IsDebugEnabled) 
				{
				    base.LogDebug(data, "done!");
				}

			}
			catch ( Exception ex )
			{
                // Only the message is logged. The bare throw rethrows the same exception with its
                // stack trace, so the workflow still sees the failure.
                if (base.IsErrorEnabled) 
                {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
				
				throw;
			}
		}
		
	}
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentNameAttribute("GetOrganizationalViewsFolderGuidComponent (SMP 7)"), PropertyPageJoinAttribute("Configuration", new string[] {"relative url", "headers", "inputs", "outputs"}), PropertyPageJoinAttribute("Advanced", new string[] {"Others"}), HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.SMP71), PropertyPageJoinAttribute("Params Usage", new string[] {"input params", "output params"}), PropertyPageOrderAttribute(new string[] {"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"})]
	public class GetOrganizationalViewsFolderGuidComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
	
		private bool overrideDefaultUrl;
		// Decides whether the Guid output variable is declared nullable in GetAddedData.
		private bool _canReturnNull;
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[Category("Others"), VariableOrValueNotEmptyRule, VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
								return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				this.IsValid(true);
			}
		}
		[Category("relative url"), DefaultValue(false), PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
						
			get 
			{ 
				return this.overrideDefaultUrl; 
			}
			set 
			{ 
				this.overrideDefaultUrl = value; 
			}
		}
		[Category("relative url"), PropertyIndex(1), HideIfValueIs("OverrideDefaultUrl", false), VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get
			{
								return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
		}
		[Category("outputs"), PropertyIndex(0)]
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
		// Holds the name of the output variable, not the Guid; Run stores the result under this
		// name.
		private string _Result = "GetOrganizationalViewsFolderGuidComponentResult";
		// StringNotEmptyRule flags a blank name. GetAddedData also declares nothing for a blank
		// name, but Run would still try to write under it.
		[Category("outputs"), VariableType(typeof(Guid), false, true), Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), StringNotEmptyRule]
		public string Result
		{
			get
			{
								return this._Result;
			}
			set
			{
				this._Result = value;
				this.IsValid(true);
			}
		}
		
		public GetOrganizationalViewsFolderGuidComponent() : 
				base()
		{
								if ( DesignMode.IsInDesignMode )
				{
					this.Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";

					string _defIP = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";

					string[] _tmpDefIP = _defIP.Split('/');
					for (int _idx = 0; _idx < _tmpDefIP.Length; ++_idx )
					{
						if ( _idx == 2 )
						{
							_tmpDefIP[_idx] = "localhost";
						}
					}
					string _altDefIP = String.Join("/", _tmpDefIP);
					this.Url.DefaultValue = _altDefIP;
				}
				
		}
		
		// Only the URL rule is checked here; this component has no inputs whose usage needs
		// checking.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList validityReasons = new InvalidReasonsList();
            if (this.overrideDefaultUrl && !this._Url.IsFilledIn()) 
            {
				validityReasons.Add(new InvalidReason(this, @"'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.DoNotBreak, new string[] {"Url"}));
			}
			return validityReasons.GetInvalidReasons();
		}

		// Key order and names mirror ReadFromStream; _canReturnNull and _Result are added to the
		// keys the first component uses.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if (stream.ContainsValue("_Url"))
			{
				this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Both _Timeout and _Result are read without a presence check, while the other fields
			// fall back to their initializers when missing.
			this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if (stream.ContainsValue("_canReturnNull"))
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = (string) stream.GetValue("_Result", typeof(string));
		}

		// Tells the workflow which variable Run will create, so later steps can bind to it.
		// Example: Result "GetOrganizationalViewsFolderGuidComponentResult" with CanReturnNull
		// false declares one non-nullable Guid variable of that name.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> _tmpList = new List<DataDefinition>();
			// A null or empty name yields an empty array, so no variable is declared.
			if (Result!=null && Result!="")
			{
				// The last DataDefinition argument is the nullable flag; only that flag differs
				// between the two branches.
				if (_canReturnNull)
				{
					_tmpList.Add(new DataDefinition(Result, typeof(System.Guid), false, true));
				}
				else
				{
					_tmpList.Add(new DataDefinition(Result, typeof(System.Guid), false, false));
				}				
			}
			return _tmpList.ToArray();
		}


        public override void Run(IData data)
		{
			try
			{
				string _NSName = this.NotificationServerName.GetValue(data) as string;
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "nsName = " + _NSName);
				}
				string _Url_Local = ( string ) Url.GetValue(data);

				
				bool _UseHTTPS_Local = (bool) UseHTTPS.GetValue(data);
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Url = " + _Url_Local);
				}

				int _Timeout_Local = (int) Timeout.GetValue(data);
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Timeout = " + _Timeout_Local.ToString());
				}


				JalteZa.Components.Default.Security.ProxySecurityToken _SecurityToken_Local = this.GetSecurityToken(data) ;

				if (_SecurityToken_Local == null)
				{
						throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}


				ScopingManagementService _service = new ScopingManagementService();
				 _SecurityToken_Local.SetAuthentication(_service);

				if (this.overrideDefaultUrl)
				{
					_service.Url = _Url_Local;
				} 
				else
				{
					_service.Url = ASDKServiceHelper.GetServiceUrl(_Url_Local, _NSName, _UseHTTPS_Local);
				}
				
				_service.Timeout = _Timeout_Local;
				
				if (base.IsDebugEnabled) 
				{
					base.LogDebug(data, "Actual Url = " + _service.Url);
				}
        
				// The returned Guid is written into data under the configured variable name,
				// replacing any earlier value held under that name.
				Guid _orgViewsFolderGuid = _service.GetOrganizationalViewsFolderGuid(); data[this.Result] = _orgViewsFolderGuid;
			
				if (base.IsDebugEnabled) 
				{
				    base.LogDebug(data, "done!");
				}

			}
			catch ( Exception ex )
			{
                if (base.IsErrorEnabled) 
                {
                    base.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
				
				throw;
			}
		}
		
	}
}
