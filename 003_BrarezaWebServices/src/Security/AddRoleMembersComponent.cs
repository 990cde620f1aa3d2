/*
 * Wraps the RemoveRoleMembers... no, wraps the AddRoleMembers call of a SecurityManagementService
 * proxy as a workflow component that adds members to a role. Designer properties hold the role
 * identifier, the member names, the timeout, an optional fixed address and the name of the Boolean
 * output variable. RunValidation reports which of these are unfilled, and WriteToStream and
 * ReadFromStream persist them under matching keys. At run time Run resolves each property against
 * the process data and requires a security token placed earlier in the process. It then builds the
 * service address, calls the service and stores the Boolean reply in the variable that
 * GetAddedData declares under the Result name.
 */
using System;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Brareza;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Brareza.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Description;
using System.Xml.Serialization;
using System.Data;
using Alvovio.Workflow.Core;
namespace Brareza.WebServices.Security
{
	[ComponentCategory( "Brareza.Web Services.Security" )]
	[ComponentImage( "BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) )]
	[Serializable]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	[PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" } )]
	public class AddRoleMembersComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
		// The default address is set in the designer, so the saved process carries it.
		public AddRoleMembersComponent()
		{
			// A default address is assigned only inside the designer; outside it, Url keeps
			// whatever its field initializer created.
			if(DesignMode.IsInDesignMode)
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/SecurityManagementService.asmx";
				string[] uriSections = ((string)Url.DefaultValue).Split( '/' );
				for(int i = 0; i < uriSections.Length; i++) if(i == 2) uriSections[i] = "localhost";
				Url.DefaultValue = string.Join( "/", uriSections );
			}
		}
		
		#region Properties 
		// When false, Run hands Url to ASDKServiceHelper.GetServiceUrl together with the
		// Notification Server name and the HTTPS flag; when true, Url is used as the complete
		// service address.
		private bool overrideDefaultUrl = false;
		
		#endregion
		#region Configuration Properties
		#region timeout
		// Resolved in Run and assigned to the proxy's Timeout; 10000 is the value used when the
		// designer leaves it unchanged.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof( System.Int32), 10000 );
		[VariableType( typeof( System.Int32), false, false )]
		[Category( "Others" ) ]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				IsValid( true );
			}
		}
		#endregion timeout
		#endregion Configuration Properties
		
		#region Other Properties 
		#region roleGuid
		// Decides how RunValidation treats an empty roleGuid (Required is an error, SeparatedValue
		// only an info note) and whether Run sends the resolved value or null (Ignored).
		private WebParamUsageType _usage_Input_roleGuid = WebParamUsageType.SeparatedValue;
		private VariableOrValueDataType _roleGuid = new VariableOrValueDataType( typeof( System.String ) );
		
		[VariableType( typeof( System.String ), false, false )]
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
				IsValid( true );
			}
		}
		#endregion roleGuid
		#region memberNames
		// Governs memberNames exactly as the roleGuid usage field governs roleGuid, both in
		// RunValidation and in Run.
		private WebParamUsageType _usage_Input_memberNames = WebParamUsageType.SeparatedValue;
		private VariableOrValueDataType _memberNames = new VariableOrValueDataType( typeof( System.String ) );
		
		[VariableType( typeof( System.String ), false, false )]
		[Category("inputs")]
		public VariableOrValueDataType memberNames
		{
			get
			{
				return _memberNames;
			}
			set
			{
				_memberNames = value;
				IsValid( true );
			}
		}
		#endregion memberNames
		#region Url
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( System.String ));
		[PropertyIndex( 0 ) ]
		[Category("relative url")]
		[DefaultValue(false)]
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
		// Shown in the property sheet only when OverrideDefaultUrl is true, yet Run still resolves
		// it either way and passes it to GetServiceUrl when the override is off.
		[HideIfValueIs( "OverrideDefaultUrl", false ) ]
		[PropertyIndex( 1 ) ]
		[Category("relative url")]
		[VariableType( typeof ( System.String ), false, false )]
		public VariableOrValueDataType Url
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				IsValid( true );
			}
		}
		#endregion Url
		#region CanReturnNull 
		// Passed as the last argument of the DataDefinition built in GetAddedData, so it decides
		// whether the declared output variable may hold null.
		private bool _canReturnNull = false;
		[PropertyIndex( 0 ) ]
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
				IsValid( true );
			}
		}
		#endregion CanReturnNull
		#region Result 
		// Name of the process variable that receives the service's Boolean reply; GetAddedData
		// declares it and Run writes to it, so changing this value renames the output for later
		// steps.
		private String _Result ="AddRoleMembersComponentResult";
		
		[VariableType( typeof( System.Boolean  ), false, true )]
		[Category("outputs")]
		[StringNotEmptyRule]
		[Editor( typeof ( VariableTypeEditor ), typeof( UITypeEditor ) )]
		public String Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				IsValid( true );
			}
		}
		#endregion Result
		#endregion Other Properties 
		
		/// <summary>
		/// This method checks for inconsistencies with this component that might
		/// cause it to throw an exception.
		/// </summary>
		/// <returns>An InvalidReason for each issue found with this component.</returns>
		protected override InvalidReason[] RunValidation()
		{
			// Every check adds to this list rather than returning early, so all issues found are
			// reported together.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			// Check for empty reference info
			if( !_roleGuid.IsFilledIn()  )
			{
				// An unfilled value is an error only under Required; under SeparatedValue it
				// becomes an Info-level note, and any other usage, such as Ignored, adds nothing.
				if( _usage_Input_roleGuid == WebParamUsageType.Required )
				{
					invalidReasons.Add( new InvalidReason( this, "'roleGuid' must be filled in", new string[] { "roleGuid" } ) );
				}
				else if( _usage_Input_roleGuid == WebParamUsageType.SeparatedValue )
				{
					invalidReasons.Add( new InvalidReason( this, "'roleGuid' is empty", BreakLevel.Info, new string[] { "roleGuid" } ) );
				}
			}
			
			if( !_memberNames.IsFilledIn()  )
			{
				if( _usage_Input_memberNames == WebParamUsageType.Required )
				{
					invalidReasons.Add( new InvalidReason( this, "'memberNames' must be filled in", new string[] { "memberNames" } ) );
				}
				else if( _usage_Input_memberNames == WebParamUsageType.SeparatedValue )
				{
					invalidReasons.Add( new InvalidReason( this, "'memberNames' is empty", BreakLevel.Info, new string[] { "memberNames" } ) );
				}
			}
			
			// A missing address matters only when the override is on, because GetServiceUrl
			// supplies the address otherwise; even then it is reported at Info level, not as an
			// error.
			if( overrideDefaultUrl && !_Url.IsFilledIn() ) invalidReasons.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Info, new string[] { "Url" } ) );
			return invalidReasons.GetInvalidReasons();
		}
		
		public override void WriteToStream( ObjectWriteStream stream )
		{
			// The base class state is written first; each key below must match the one
			// ReadFromStream looks up, or the value is lost on reload.
			base.WriteToStream( stream );
			stream.AddValue("_Url", _Url);
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_Result", _Result);
			stream.AddValue("_usage_Input_roleGuid", _usage_Input_roleGuid);
			stream.AddValue("_roleGuid", _roleGuid);
			stream.AddValue("_usage_Input_memberNames", _usage_Input_memberNames);
			stream.AddValue("_memberNames", _memberNames);
		}
		
		public override void ReadFromStream( ObjectReadStream stream )
		{
			// Fields guarded by ContainsValue keep their initializer defaults when a stream lacks
			// the key.
			base.ReadFromStream( stream );
			if(  stream.ContainsValue("_Url") ) _Url = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Url", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if(  stream.ContainsValue("overrideDefaultUrl") ) overrideDefaultUrl = stream.GetValue<System.Boolean>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check, so any stream loaded
			// here is expected to carry both keys.
			_Timeout = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_Timeout", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			 if(  stream.ContainsValue("_canReturnNull") ) _canReturnNull = stream.GetBoolean("_canReturnNull");
			_Result = (System.String) stream.GetValue("_Result", typeof(System.String));
			if( stream.ContainsValue("_usage_Input_roleGuid") ) _usage_Input_roleGuid = WebParamUsageType.SeparatedValue;
			if( stream.ContainsValue("_roleGuid") ) _roleGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_roleGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			if( stream.ContainsValue("_usage_Input_memberNames") ) _usage_Input_memberNames = WebParamUsageType.SeparatedValue;
			if( stream.ContainsValue("_memberNames") ) _memberNames = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType) stream.GetValue("_memberNames", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		
		// Declares the one output this component adds to the process data, a Boolean variable
		// named by Result and nullable per CanReturnNull; a null or empty Result yields an empty
		// array and no variable.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> Datas = new List<DataDefinition>();
			
			if (Result != null && Result != "")
			{
				Datas.Add( new DataDefinition(Result, typeof( System.Boolean  ), false, CanReturnNull ) );
			}
			
			return Datas.ToArray();
		}
		
		public override void Run(IData data)
		{
			try
			{
				object oNull = null;
				
				
				// Each input is resolved against the current process data before anything touches
				// the service.
				System.String roleGuid_Param = (System.String) roleGuid.GetValue( data );
				// String is a reference type, so the throw branch is never taken and an Ignored
				// parameter is sent as null; any other usage logs the resolved value, or that it
				// is NULL, when debug logging is on.
				if(_usage_Input_roleGuid == WebParamUsageType.Ignored) if(typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored"); else roleGuid_Param = (System.String) oNull;
				else if (IsDebugEnabled) { if(roleGuid_Param != null) { LogDebug ( data, String.Format("Param {0} of type = {1} and value = {2}", "roleGuid", typeof(System.String), roleGuid_Param) ); } else { LogDebug ( data, String.Format("Param {0} of type = {1} and value is NULL", "roleGuid", typeof(System.String)) ); } }
				
				System.String memberNames_Param = (System.String) memberNames.GetValue( data );
				if(_usage_Input_memberNames == WebParamUsageType.Ignored) if(typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored"); else memberNames_Param = (System.String) oNull;
				else if (IsDebugEnabled) { if(memberNames_Param != null) { LogDebug ( data, String.Format("Param {0} of type = {1} and value = {2}", "memberNames", typeof(System.String), memberNames_Param) ); } else { LogDebug ( data, String.Format("Param {0} of type = {1} and value is NULL", "memberNames", typeof(System.String)) ); } }
				
				// The server name and HTTPS flag feed the address only when the override is off,
				// but both are resolved on every run.
				string nsName = NotificationServerName.GetValue( data ) as string;
				if( IsDebugEnabled ) LogDebug( data, "nsName = " + nsName );
				
				
				string URL = (string) Url.GetValue( data );
				bool useHTTPS = (bool) UseHTTPS.GetValue( data );
				if( IsDebugEnabled ) LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl );
				if( IsDebugEnabled ) LogDebug( data, "Url = " + URL );
				
				Int32 timeOut = (int) Timeout.GetValue( data );
				if( IsDebugEnabled ) LogDebug( data, "Timeout = " + timeOut.ToString() );
				
				// Credentials come from a token left in the process data by an earlier step;
				// without one the run fails before any proxy exists.
				JalteZa.Components.Default.Security.ProxySecurityToken token = GetSecurityToken( data );
				if(token == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				SecurityManagementService proxy = new SecurityManagementService();
				// The proxy is authenticated first, then pointed either at the literal Url
				// (override on) or at the address GetServiceUrl builds from Url, the server name
				// and the HTTPS flag.
				token.SetAuthentication(proxy);
				if(overrideDefaultUrl) proxy.Url = URL;
				else proxy.Url = ASDKServiceHelper.GetServiceUrl(URL, nsName, useHTTPS);
				proxy.Timeout = timeOut;
				if( IsDebugEnabled ) LogDebug( data, "Actual Url = " + proxy.Url );
				bool __invoke_ret = proxy.AddRoleMembers(roleGuid_Param, memberNames_Param);
					// The reply is written under the Result name, the same variable GetAddedData
					// declared as Boolean.
					data[ Result ] = __invoke_ret;
				if( IsDebugEnabled ) LogDebug( data, "done!" );
			}
			catch(Exception Ex)
			{
				// The message is logged only when error logging is enabled, and the bare throw
				// rethrows the same exception with its stack trace intact, so the caller still
				// sees the failure.
				if(IsErrorEnabled) LogError( data, "Exception at Run method with message :" + Ex.Message );
				throw;
			}
		}
	}
}
