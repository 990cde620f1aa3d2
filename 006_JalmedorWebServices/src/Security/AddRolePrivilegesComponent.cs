/*
 * Wraps one call to the AddRolePrivileges operation of a SecurityManagementService client as a
 * workflow component. The designer edits the role GUID and privilege names as variable-or-value
 * settings, along with the timeout, the URL override and the name of the output variable.
 * RunValidation reports empty inputs, and WriteToStream and ReadFromStream persist the same fields
 * under matching keys. At run time, Run resolves each setting against the process data and
 * requires a security token from an earlier component. It then points the client at either the
 * override URL or one built from the notification server name and HTTPS flag, and stores the
 * boolean reply under the Result name, which GetAddedData declares for later components.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.PropertyBag;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Components.Default;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.Utilities;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core.ComponentUser;
namespace Jalmedor.WebServices.Security
{
	/// <summary>
	/// Groups the property categories used below into designer pages: 'inputs', 'outputs' and
	/// 'relative url' go on Configuration, and 'Others', which holds Timeout, goes on Advanced.
	/// PropertyPageOrder fixes the order of the pages.
	/// </summary>
	[PropertyPageJoinAttribute("Configuration",new string[]{"relative url","headers","inputs","outputs"})]
	[PropertyPageJoinAttribute("Advanced",new string[]{"Others"})]
	[PropertyPageJoinAttribute("Params Usage",new string[]{"input params","output params"})]

	[ComponentNameAttribute("AddRolePrivilegesComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
	[PropertyPageOrder(new string[]{"Configuration","Advanced","Params Usage","Notification Server","Settings"})]
	public class AddRolePrivilegesComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
	
		// Only inside the designer does this derive a default Url, by swapping the host part of
		// the built-in service address for localhost; outside the designer the constructor leaves
		// Url untouched.
		public AddRolePrivilegesComponent()
		{
			{
				if(DesignMode.IsInDesignMode)
				{
					Url.DefaultValue = @"http://203.0.113.31/brareza/asdk.ns/SecurityManagementService.asmx";
					string originalurl=@"http://203.0.113.31/brareza/asdk.ns/SecurityManagementService.asmx";
					string[] urlNodes = originalurl.Split('/');
					for (int i = 0; i < urlNodes.Length; i++)
					{
						if(i==2)
						{
							urlNodes[i] = @"localhost";
						}
					}
					string newurl = string.Join("/", urlNodes);
					Url.DefaultValue = newurl;;
				}
			}
		}
		#region Custom Override Timeout property with attribute

		// Starts at 10000 and is passed unchanged to the client's Timeout in Run; the not-empty
		// rule makes the designer flag a blank timeout.
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),10000);
		[VariableOrValueNotEmptyRuleAttribute]
		[VariableType(typeof(int),false,false)]
        [Category("Others")]
		public VariableOrValueDataType Timeout 
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region Custom Input roleGuid property with attribute

		VariableOrValueDataType _roleGuid = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string),false,false)]
        [Category("inputs")]
		public VariableOrValueDataType roleGuid 
		{
			get
			{
				return _roleGuid;
			}
			set
			{
				_roleGuid = value;
				this.IsValid(true);
			}
		}

				// Decides how RunValidation treats an empty roleGuid: an error when Mandatory and
				// a non-breaking reason when Optional. When Ignored, Run sends null in its place.
				WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.Optional;
		#endregion

		#region Custom Input privilegeNames property with attribute

		VariableOrValueDataType _privilegeNames = new VariableOrValueDataType(typeof(string));
		[VariableType(typeof(string),false,false)]
        [Category("inputs")]
		public VariableOrValueDataType privilegeNames 
		{
			get
			{
				return _privilegeNames;
			}
			set
			{
				_privilegeNames = value;
				this.IsValid(true);
			}
		}

				WebParamUsageType _usage_Input_privilegeNames = WebParamUsageType.Optional;
		#endregion

		#region Custom URL props and implemetation
		// When false, Run does not use Url directly as the endpoint but hands it to
		// ASDKServiceHelper.GetServiceUrl with the server name and HTTPS flag; HideIfValueIs also
		// hides Url in the designer while this is false.
		private bool overrideDefaultUrl = false;
		[DefaultValue(false)]
		[PropertyIndex(0)]
        [Category("relative url")]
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

		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		[HideIfValueIs("OverrideDefaultUrl",false)]
		[VariableTypeAttribute(typeof(string),false,false)]
		[PropertyIndex(1)]
        [Category("relative url")]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}
		#endregion

		#region "Properties"

		#region Output props

		// Only used by GetAddedData, as the last argument of the output variable's definition; Run
		// does not read it.
		private bool _canReturnNull = false;
		[PropertyIndex(0)]
        [Category("outputs")]
		public bool CanReturnNull 
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}
		
				// Names the data variable that receives the service's boolean reply; the not-empty
				// rule and the bool variable type match what Run writes and what GetAddedData
				// declares.
				string _Result = "AddRolePrivilegesComponentResult";
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule]
		[VariableTypeAttribute(typeof(bool),false,true)]
        [Category("outputs")]
		public string Result 
		{
			get
			{
				return _Result ;
			}
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}

				#endregion

		#endregion

		#region Custom Validation Code
		// Collects every reason instead of stopping at the first, so one pass reports both inputs
		// and the URL; an input whose usage is Ignored adds nothing even when blank.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if (!_roleGuid.IsFilledIn())
			{
				if (_usage_Input_roleGuid == WebParamUsageType.Mandatory)
				{
					reasons.Add(new InvalidReason(this,"'roleGuid' must be filled in","roleGuid"));
				}
				else if (_usage_Input_roleGuid == WebParamUsageType.Optional)
				{
					reasons.Add(new InvalidReason(this,"'roleGuid' is empty",BreakLevel.NoBreak,"roleGuid"));
				}
			}
			if (!_privilegeNames.IsFilledIn())
			{
				if (_usage_Input_privilegeNames == WebParamUsageType.Mandatory)
				{
					reasons.Add(new InvalidReason(this,"'privilegeNames' must be filled in","privilegeNames"));
				}
				else if (_usage_Input_privilegeNames == WebParamUsageType.Optional)
				{
					reasons.Add(new InvalidReason(this,"'privilegeNames' is empty",BreakLevel.NoBreak,"privilegeNames"));
				}
			}
			// Only a blank override URL is checked, and it is reported as non-breaking, because
			// without the override Url is just one input to GetServiceUrl.
			if (overrideDefaultUrl)
			{
				if(!_Url.IsFilledIn())
				{
					reasons.Add(new InvalidReason(this,"'Url' must be filled in if 'OverrideDefaultUrl' is set",BreakLevel.NoBreak,"Url"));	
				}
			}
			return reasons.GetInvalidReasons();
		}
		#endregion
		#region Serialization and De-serialzation stuff
		// Calls the base first so its settings are written too; each key string here must match
		// the one ReadFromStream looks up.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url",_Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_roleGuid",(object)_usage_Input_roleGuid);
			stream.AddValue("_roleGuid",_roleGuid);
			stream.AddValue("_usage_Input_privilegeNames",(object)_usage_Input_privilegeNames);
			stream.AddValue("_privilegeNames",_privilegeNames);
		}
		#region Deserialization
		// Keys guarded by ContainsValue keep their field initializers when they are absent, so
		// data saved without them still loads with defaults.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			if(stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)stream.GetValue("_Url",typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Unlike most keys here, _Timeout and _Result are read without a ContainsValue check,
			// so a stream being loaded must hold both.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
			{
					this._canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			this._Result = (string)stream.GetValue("_Result", typeof(string));
			if (stream.ContainsValue("_usage_Input_roleGuid"))
			{
				_usage_Input_roleGuid = WebParamUsageType.Optional;
			}
			if(stream.ContainsValue("_roleGuid"))
			{
				_roleGuid = (VariableOrValueDataType)stream.GetValue("_roleGuid",typeof(VariableOrValueDataType));
			}

			if (stream.ContainsValue("_usage_Input_privilegeNames"))
			{
				_usage_Input_privilegeNames = WebParamUsageType.Optional;
			}
			if(stream.ContainsValue("_privilegeNames"))
			{
				_privilegeNames = (VariableOrValueDataType)stream.GetValue("_privilegeNames",typeof(VariableOrValueDataType));
			}
		}
		#endregion
		#endregion
		#region Data Added stuff
		// Returns an empty array when Result is null or empty; otherwise it returns one bool
		// definition under that name, with CanReturnNull as its last argument.
		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			List<JalteZa.Core.Data.DataDefinition> retValue = new List<JalteZa.Core.Data.DataDefinition>();
			if(this.Result!=null && this.Result!="")
				retValue.Add(new JalteZa.Core.Data.DataDefinition(this.Result, typeof(bool), false, this.CanReturnNull));
			return retValue.ToArray();
		}
		#endregion
		#region Main Run Method
		// Resolves every setting against the same data object before any network call. Any
		// exception is logged with its message and rethrown by the bare throw, which keeps the
		// original stack trace.
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
								//declare parameters
				object missing = null;
								//assign value from variable or value data type 'roleGuid'
				string roleGuid= (string)this.roleGuid.GetValue(data);
//check if roleGuid needs to be ignored for NULL value
				if(this._usage_Input_roleGuid != WebParamUsageType.Ignored)
				{
					//add logs
					if (IsDebugEnabled)
					{
						// The null case gets its own message because an unset variable yields
						// null; this only affects the log, and the null still reaches the service.
						if(roleGuid!=null)
						{
							LogDebug(data,string.Format("Param {0} of type = {1} and value = {2}", "roleGuid",typeof(string),roleGuid));
						}
						else
						{
							LogDebug(data,string.Format("Param {0} of type = {1} and value is NULL", "roleGuid",typeof(string)));
						}
					}
				}
				else
				{
					// if missing param is of type "valuetype" then raise exception
					if(typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// mark this ws argument as blank		
					roleGuid = (string) missing;
				}
			
								//assign value from variable or value data type 'privilegeNames'
				string privilegeNames= (string)this.privilegeNames.GetValue(data);
//check if privilegeNames needs to be ignored for NULL value
				if(this._usage_Input_privilegeNames != WebParamUsageType.Ignored)
				{
					//add logs
					if (IsDebugEnabled)
					{
						if(privilegeNames!=null)
						{
							LogDebug(data,string.Format("Param {0} of type = {1} and value = {2}", "privilegeNames",typeof(string),privilegeNames));
						}
						else
						{
							LogDebug(data,string.Format("Param {0} of type = {1} and value is NULL", "privilegeNames",typeof(string)));
						}
					}
				}
				else
				{
					// if missing param is of type "valuetype" then raise exception
					if(typeof(string).IsValueType)
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}
					// mark this ws argument as blank		
					privilegeNames = (string) missing;
				}
			
				// The server name and HTTPS flag come from base-class settings and only shape the
				// endpoint when the URL is not overridden.
				string nsName = base.NotificationServerName.GetValue(data) as string;
				if(IsDebugEnabled)
					LogDebug(data, "nsName = "+nsName);
				string originalUrl = (string)this.Url.GetValue(data);
				bool useHTTPS= (bool)this.UseHTTPS.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "overrideDefaultUrl = "+this.overrideDefaultUrl);
				if(IsDebugEnabled)
					LogDebug(data, "Url = "+ originalUrl);
				// Unboxing needs the resolved value to be an int, as the Timeout variable type
				// requires; any other boxed type throws InvalidCastException here.
				int siteTimeout = (int)Timeout.GetValue(data);
				if(IsDebugEnabled)
					LogDebug(data, "Timeout = "+ siteTimeout);

				// Generate the proxy       "JalteZa.Components.Default.Security.ProxySecurityToken"
				JalteZa.Components.Default.Security.ProxySecurityToken securitytoken =  GetSecurityToken(data);
				//if the componenet has no security token bound to it(via data bus) throw novalidsecuritytokenfound     
				if (securitytoken == null) 
				{ throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server."); }
				// A missing token has already thrown above, so a client is only created once
				// credentials exist, and they are applied to it before the request.
				SecurityManagementService  webClient = new SecurityManagementService();
				securitytoken.SetAuthentication(webClient);
			
								if (overrideDefaultUrl) 
				{
					webClient.Url = originalUrl;
				}
				else 
				{
					// With the override off, the Url value, server name and HTTPS flag go to
					// GetServiceUrl, and its result becomes the endpoint; with the override on,
					// the Url value is used exactly as entered.
					webClient.Url = ASDKServiceHelper.GetServiceUrl(originalUrl, nsName, useHTTPS);
				}
				webClient.Timeout = siteTimeout;
				
				if(IsDebugEnabled)
					LogDebug(data, "Actual Url = "+ webClient.Url);
				
					
												
				// A null roleGuid or privilegeNames, coming from an unset variable or an Ignored
				// usage, is passed to the service as it is.
				bool returnObj = webClient.AddRolePrivileges(roleGuid,privilegeNames);
				// Writes the reply under the name held in Result, the same variable GetAddedData
				// declares, so later components read it as a bool.
				data[this.Result] = returnObj;
											if (IsDebugEnabled) LogDebug(data, "done!");
			}
			catch(Exception ex)
			{
				if(IsErrorEnabled)
					LogError(data,"Exception at Run method with message :"+ex.Message);
				throw;
			}
		}
		#endregion
	}	 
}
