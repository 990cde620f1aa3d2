/******************** ASDK Added Namespaces ********************/
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Brareza.ASDKGenerator7;

using JalteZa.Components.Default.Security; 
using JalteZa.Core.Data.DataTypes;
/*****************************************************************/

namespace Jalmedor.WebServices.Scoping
{
	/// <summary>
	///	Generated Brareza Webservice Class Conversion of method 'IsInOrganizationalGroup'
	///	from the webservice NS endpoint 'ScopingManagementService'.
	/// </summary>
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_AND_HIGHER)]
	[ComponentNameAttribute("IsInOrganizationalGroupComponent1 (SMP 7)")]
	[ComponentImageAttribute("BrarezaComponent.png",typeof (Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoinAttribute("Configuration", "relative url", "headers", "inputs", "outputs")]
	[PropertyPageJoinAttribute("Advanced", "Others")]
	[PropertyPageJoinAttribute("Params Usage", "input params", "output params")]
	[PropertyPageOrderAttribute("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	public class IsInOrganizationalGroupComponent1 : Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public IsInOrganizationalGroupComponent1()
		{
			// The default URL is only rewritten while the workflow is being designed; at run time
			// the field keeps whatever was stored with the process.
			if (DesignMode.IsInDesignMode)
			{
/******************** ASDK Added Class Method Content ********************/
				// This sets the default URL to something appropriate for the current NS server
				Url.DefaultValue = @"http://ns.example/brareza/asdk.ns/ScopingManagementService.asmx";

				#region Code snippet added to replace NS server name with 'localhost'
				/*** ASDK added code: Tweak the url to specify: 'localhost'		***/

				//automatically change NSAddress to localhost
				string nsURL = @"http://ns.example/brareza/asdk.ns/ScopingManagementService.asmx";
				string[] nsParts = nsURL.Split('/');
				for(int i=0; i< nsParts.Length; i++)
				{
					// Only the host element is replaced, so the scheme, path and service file name
					// stay as they were.
					if(i == 2)
						nsParts[i] = "localhost";
				}
				string localNsUrl = string.Join("/", nsParts);
				Url.DefaultValue = localNsUrl;

				#endregion

/*************************************************************************/
			}
		}
		#endregion
		
	
	
		#region Input Properties
		//**********************************************
		//*** Method specific input properties      
		//**********************************************
		
		/// <summary>
		/// Param ASDKType: 
		///	*** Wsdl def type: System.Timespan ConvertedType:System.Int32
		/// </summary>
		[Category("Others")]
		[VariableType(typeof(int), false, false)]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				// The "as" cast turns a value of any other type into null rather than throwing;
				// IsValid then re-runs validation so the designer shows the new state.
				_Timeout = value as VariableOrValueDataType;
				this.IsValid();
			}
		}
		/// <summary>
		/// Param ASDKType: System.String
		///	*** Wsdl def type: System.Guid ConvertedType:System.String
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType resourceItemGuid
		{
			get
			{
				return _resourceItemGuid;
			}
			set
			{
				// This variant takes the resource identifier as text and passes it to the service
				// without parsing it here.
				_resourceItemGuid = value;
				this.IsValid();
			}
		}

		/// <summary>
		/// Param ASDKType: System.String
		///	*** Wsdl def type: System.Guid ConvertedType:System.String
		/// </summary>
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType organizationalGroupGuid
		{
			get
			{
				return _organizationalGroupGuid;
			}
			set
			{
				// The group identifier is also taken as text and is passed on unchanged.
				_organizationalGroupGuid = value;
				this.IsValid();
			}
		}

		#endregion
		
		#region 'OverrideDefaultUrl' proterty and associated variable
		
		/// <summary>
		/// When this is false, Run builds the service URL from the Notification Server name and the
		/// HTTPS flag. When it is true, the Url property is used exactly as entered.
		/// </summary>
		bool overrideDefaultUrl = false;
		/// <summary>
		/// Whether or not to override the Default URL.
		/// </summary>
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get{ return overrideDefaultUrl; }
			set{ overrideDefaultUrl = value; }
		}

		#endregion
		#region 'Url' proterty and associated variable


		/// <summary>
		/// This url is added to the url of the Notification Server has to build the full url for accessing the webservice method.
		/// Select or type the url of the notification server. If it is Web Farm, use the LoadBalancedPath. Use the document generator to find it (Select Docs >> Check Service Path field under Extra link).
		/// </summary>
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url
		{
			get{ return _Url; }
			set
			{ 
				_Url = value;
				this.IsValid();
			}
		}

		#endregion
		
		#region 'CanReturnNull' proterty and associated variable
		/// <summary>
		/// Hidden default value prevents editor from being one bit off
		/// </summary>
		private bool _canReturnNull = false;

		/// <summary>
		/// Output variables can return null
		/// </summary>
		[Category("outputs")]
		[PropertyIndex(0)]
		public System.Boolean CanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value;
				this.IsValid();
			}
		}
		#endregion
		//**********************************************
		//*** Method specific output properties
		//**********************************************
		
		/// <summary>
		/// Param ASDKType: System.Boolean
		///	*** Wsdl def type: System.Boolean ConvertedType:System.Boolean
		/// </summary>
		[Category("outputs")]
		[VariableType(typeof(System.Boolean), false, true)]
		[StringNotEmptyRule]
		[Editor( typeof( VariableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		public String Result
		{
			get
			{
				return _Result;
			}
			set
			{
				// The output variable name defaults to the component name plus "Result".
				// GetAddedData declares nothing if it is cleared.
				_Result = value as string;
				this.IsValid();
			}
		}
		//**********************************************
		//*** Method specific input variables
		//**********************************************
		private VariableOrValueDataType _Timeout = new  VariableOrValueDataType(typeof(int), 10000);
		/// <summary>
		/// Both inputs start as AllowEmpty, so an empty input is reported by the second branch of
		/// RunValidation.
		/// </summary>
		private WebParamUsageType _usage_Input_resourceItemGuid = WebParamUsageType.AllowEmpty;
		private VariableOrValueDataType _resourceItemGuid = new  VariableOrValueDataType(typeof(System.String));
		private WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.AllowEmpty;
		private VariableOrValueDataType _organizationalGroupGuid = new  VariableOrValueDataType(typeof(System.String));
		// Component field that holds the value for the unshared property 'Url'
		private VariableOrValueDataType _Url = new  VariableOrValueDataType(typeof(System.String));
		//**********************************************
		//*** Method specific output variables
		//**********************************************
		// Component field that holds the value for the unshared property 'Result'
		private string _Result = "IsInOrganizationalGroupComponent1Result";
		/// <summary>
		/// Code snippet containing the implementation of the method RunValidation
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// An empty input under NotEmpty adds a reason without an explicit break level. Under
			// AllowEmpty it still adds a reason, but at BreakLevel.Break. Any other usage value
			// adds nothing.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			// Input Params
				if (!_resourceItemGuid.IsFilledIn())
				{
					if (_usage_Input_resourceItemGuid == WebParamUsageType.NotEmpty)
					{
						invalidReasons.Add(
							new InvalidReason(
								this,
								"\'resourceItemGuid\' must be filled in",
								new string[] { "resourceItemGuid" }));
					}
					else if (_usage_Input_resourceItemGuid == WebParamUsageType.AllowEmpty)
					{
						invalidReasons.Add(
							new InvalidReason(
								this,
								"\'resourceItemGuid\' is empty",
								BreakLevel.Break,
								new string[] { "resourceItemGuid" }));
					}
				}
				// This check follows the same rules as the resource input above, applied to the
				// group identifier.
				if (!_organizationalGroupGuid.IsFilledIn())
				{
					if (_usage_Input_organizationalGroupGuid == WebParamUsageType.NotEmpty)
					{
						invalidReasons.Add(
							new InvalidReason(
								this,
								"\'organizationalGroupGuid\' must be filled in",
								new string[] { "organizationalGroupGuid" }));
					}
					else if (_usage_Input_organizationalGroupGuid == WebParamUsageType.AllowEmpty)
					{
						invalidReasons.Add(
							new InvalidReason(
								this,
								"\'organizationalGroupGuid\' is empty",
								BreakLevel.Break,
								new string[] { "organizationalGroupGuid" }));
					}
				}
			// Url not empty validation
			if ((overrideDefaultUrl == true) && (!_Url.IsFilledIn()))
			{
				// A Url is required only when the default URL is overridden, because otherwise Run
				// takes it from the Notification Server settings.
				invalidReasons.Add(
					new InvalidReason(
						this,
						"\'Url\' must be filled in if \'OverrideDefaultUrl\' is set",
						BreakLevel.Break,
						new string[] { "Url" }));
			}
			return invalidReasons.GetInvalidReasons();
		}
		
		/// <summary>
		/// This writes variable/value in the workflow process.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// The base state is written first. The keys below must match the names that
			// ReadFromStream looks up, or stored values are silently lost.
			base.WriteToStream(stream);
			
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);

			stream.AddValue("_usage_Input_resourceItemGuid", _usage_Input_resourceItemGuid);
			stream.AddValue("_resourceItemGuid", _resourceItemGuid);
			stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid);
			stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid);
		}

		/// <summary>
		/// This reads variable/value from the workflow process.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Keys guarded by ContainsValue keep their field defaults when an older stored process
			// lacks them.
			base.ReadFromStream(stream);

			if (stream.ContainsValue("_Url"))
			{
				_Url = (VariableOrValueDataType)(stream.GetValue("_Url", typeof(VariableOrValueDataType)));
			}

			if (stream.ContainsValue("overrideDefaultUrl"))
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			// Timeout and Result are read without a ContainsValue guard, so every stored process
			// is expected to contain them.
			_Timeout = (VariableOrValueDataType)(stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
			if (stream.ContainsValue("_canReturnNull"))
			{
				_canReturnNull = stream.GetBoolean("_canReturnNull");
			}
			_Result = (string)(stream.GetValue("_Result", typeof(string)));
			// Input Parameters
				if (stream.ContainsValue("_usage_Input_resourceItemGuid"))
				{
					_usage_Input_resourceItemGuid = WebParamUsageType.AllowEmpty;
				}
				if (stream.ContainsValue("_resourceItemGuid"))
				{
					_resourceItemGuid = (VariableOrValueDataType)(stream.GetValue("_resourceItemGuid", typeof(VariableOrValueDataType)));
				}
				if (stream.ContainsValue("_usage_Input_organizationalGroupGuid"))
				{
					_usage_Input_organizationalGroupGuid = WebParamUsageType.AllowEmpty;
				}
				if (stream.ContainsValue("_organizationalGroupGuid"))
				{
					_organizationalGroupGuid = (VariableOrValueDataType)(stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType)));
				}
		}
		
		

		
		#region Returned output values
		/// <summary>
		/// This will return the new values that are being added to a project.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();

				// A Boolean variable is declared for later steps only when an output name is set.
				// CanReturnNull controls whether that variable may hold null.
				if ((Result != null) && (Result != ""))
					ret.Add(new DataDefinition(Result, typeof(System.Boolean), false, CanReturnNull));

			return ret.ToArray();
		}
		#endregion
		
		//*****************************************************************************************
		/// <summary>
		///This is the method that corresponds to the 'IsInOrganizationalGroup' webservice method in the
		///service: 'ScopingManagementService'.<br/> 
		///Documentation for this webservice method retrieved from service help is as follows:<br/>
		/// Determines if the ResourceItem is a member of the OrganizationalGroup, or a member of a child OrganizationalGroup.<br/>
		/// RightsException: Current user does not have permission to view the specified OrganizationalGroup<br/>
		/// - This method is most commonly used to determine if a ResourceItem would be accessible by a user in the specified OrganizationalGroup. The user's rights or the data grid might have further restrictions on access rights.<br/>
		/// </summary>
		/// <param name="data"></param>
		//*****************************************************************************************
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{				
			
				//************************************
				//	For Implicit parameter Input System.String Brareza.Asdk.Ns.Scoping.ScopingManagementService.IsInOrganizationalGroup: String resourceItemGuid
				//************************************
				//************************************
				System.String resourceItemGuidValue = default(System.String);
				object resourceItemGuidIgnored = null;
				// A cast to string accepts null, so an unset value reaches the service call as
				// null instead of failing here.
				resourceItemGuidValue = (string)(resourceItemGuid.GetValue(data));
				if( _usage_Input_resourceItemGuid != WebParamUsageType.IgnoreParameter )
				{
					if ( IsDebugEnabled )
					{
						// Null is logged with its own message because formatting it would leave
						// the value blank in the log.
						if (resourceItemGuidValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "resourceItemGuid",
								typeof(System.String), resourceItemGuidValue ));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "resourceItemGuid",
								typeof(System.String)));
						}
					}
				}
				else
				{
					if( typeof(System.String).IsValueType )
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}

					resourceItemGuidValue = (System.String)resourceItemGuidIgnored;
				}

				//************************************
				//	For Implicit parameter Input System.String Brareza.Asdk.Ns.Scoping.ScopingManagementService.IsInOrganizationalGroup: String organizationalGroupGuid
				//************************************
				//************************************
				System.String organizationalGroupGuidValue = default(System.String);
				object organizationalGroupGuidIgnored = null;
				// The group identifier follows the same null handling as the resource identifier
				// above.
				organizationalGroupGuidValue = (string)(organizationalGroupGuid.GetValue(data));
				if( _usage_Input_organizationalGroupGuid != WebParamUsageType.IgnoreParameter )
				{
					if ( IsDebugEnabled )
					{
						if (organizationalGroupGuidValue != null)
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid",
								typeof(System.String), organizationalGroupGuidValue ));
						}
						else
						{
							LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid",
								typeof(System.String)));
						}
					}
				}
				else
				{
					if( typeof(System.String).IsValueType )
					{
						throw new Exception("ValueType webparam cannot be ignored");
					}

					organizationalGroupGuidValue = (System.String)organizationalGroupGuidIgnored;
				}

				//************************************
				//	For@Param: Input
				// Obtaining namespace from the 'Notification Server' concrete property
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "nsName = " + nsName);
				}

				// For member Input ... managing Url
				string UrlValue = (string)this.Url.GetValue(data);

				// The HTTPS flag only matters when the URL is built by the helper; an overridden
				// URL keeps its own scheme.
				bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);

				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				}
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Url = " + UrlValue);
				}

				// The proxy Timeout is in milliseconds, so the stored default of 10000 allows 10
				// seconds per call.
				int TimeoutValue = (int)this.Timeout.GetValue(data);
				if ( IsDebugEnabled )
				{
					this.LogDebug(data, "Timeout = " + TimeoutValue);
				}

				// Credentials come from an earlier token step in the process. Without them the
				// call is refused here, before any request is sent.
				ProxySecurityToken securityTokenValue = GetSecurityToken(data);
				if (securityTokenValue == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}


				// Authentication is applied to the proxy before its URL and timeout are set and
				// before the call is made.
				ScopingManagementService Input = new ScopingManagementService();
				//apply security ws-agreement method
				securityTokenValue.SetAuthentication(Input);

				if(overrideDefaultUrl == true )
				{
					Input.Url = UrlValue;
				}
				else
				{
					// The helper combines the Url value, the server name and the HTTPS flag into
					// the final endpoint. The resolved address is logged just below.
					Input.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl( UrlValue, nsName, useHTTPS );
				}
				
				Input.Timeout = TimeoutValue;


				if ( IsDebugEnabled )
				{
					LogDebug(data, "Actual Url = " + Input.Url);
				}

				bool IsInOrganizationalGroupResult = Input.IsInOrganizationalGroup(resourceItemGuidValue, organizationalGroupGuidValue);
				
				// The answer is stored under the configured output name, which is the same name
				// that GetAddedData declared.
				data[this.Result] = IsInOrganizationalGroupResult;
				
				if ( IsDebugEnabled )
				{
					LogDebug(data, "done!");
				}
			}
			catch(Exception e)
			{
				if ( this.IsErrorEnabled )
				{
					this.LogError(data, "Exception at Run method with message :" + e.Message);
				}
				// The bare rethrow keeps the original stack trace after the message has been
				// logged.
				throw;
			}
		}
	}
}
