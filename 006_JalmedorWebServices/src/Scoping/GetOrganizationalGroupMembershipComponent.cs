/*
 * Defines a workflow component that calls the scoping web service's
 * GetOrganizationalGroupMembership operation with a Guid group identifier and writes the returned
 * Guid array into a named process variable. Setters re-run validation, RunValidation judges the
 * input according to its usage mode, and the stream methods save and restore the settings under
 * shared keys. At execution, Run reads the values from the IData, requires a security token,
 * configures the proxy's URL and timeout, and applies the CanReturnNull rule to the reply.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.Serialization;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using JalteZa.Brareza.ASDKGenerator7;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
namespace Jalmedor.WebServices.Scoping
{
	[PropertyPageOrder("Configuration","Advanced","Params Usage","Notification Server","Settings")]
	[PropertyPageJoin("Configuration","relative url","headers","inputs","outputs")]
	[PropertyPageJoin("Advanced","Others")]
	[PropertyPageJoin("Params Usage","input params","output params")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version._7_0)]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentName("GetOrganizationalGroupMembershipComponent (SMP 7)")]
	public class GetOrganizationalGroupMembershipComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		
		
		
		/// <summary>
		/// Chooses between using Url verbatim as the endpoint and passing it to
		/// ASDKServiceHelper.GetServiceUrl; while it is true, validation also demands a filled-in
		/// Url.
		/// </summary>
		bool overrideDefaultUrl = false;
		
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set {  overrideDefaultUrl = value;	}
		}
		
		/// <summary>
		/// A literal 10000 by default, but it may name a variable; Run resolves it and casts the
		/// result to int, so it must resolve to an Int32.
		/// </summary>
		VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(System.Int32), 10000 );

		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(System.Int32), false)]
		[Category("Others")]
		public VariableOrValueDataType Timeout
		{
			get { return _Timeout; }
			set { 
				 _Timeout = value; 
				this.IsValid(true); 
			}
		}
		
		bool _canReturnNull = false;

		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull
		{
			get { return _canReturnNull; }
			set { 
				_canReturnNull = value; 
				this.IsValid(true); 
			}
		}
		
		/// <summary>
		/// Usage mode read by RunValidation and Run: Needed and Variable only change how an empty
		/// value is reported, while Ignore is rejected at run time for this Guid input.
		/// </summary>
		WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.Variable;
		
		/// <summary>
		/// Typed as Guid, unlike the string input of the direct-membership variant; Run unboxes the
		/// resolved value straight to Guid.
		/// </summary>
		VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.Guid) );

		[Category("inputs")]
		[VariableType(typeof(System.Guid), false)]
		public VariableOrValueDataType organizationalGroupGuid
		{
			get { return _organizationalGroupGuid; }
			set { 
				 _organizationalGroupGuid = value; 
				this.IsValid(true); 
			}
		}
		
		VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(System.String) );

		[PropertyIndex(1)]
		[Category("relative url")]
		[VariableType(typeof(System.String), false)]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set { 
				 _Url = value; 
				this.IsValid(true); 
			}
		}
		/// <summary>
		/// The default variable name; it must stay non-empty, because GetAddedData declares nothing
		/// for an empty name and Run indexes data with it.
		/// </summary>
		string _Result = "GetOrganizationalGroupMembershipComponentResult";

		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(System.Guid), true, true)]
		[Category("outputs")]
		[StringNotEmptyRule()]
		public string Result
		{
			get { return _Result; }
			set { 
				 _Result = value; 
				this.IsValid(true); 
			}
		}

		
		public GetOrganizationalGroupMembershipComponent() : base()
		{
			// Design-time only: index 2 of the '/'-split URL is the host (after "http:" and the
			// empty segment between the slashes), so the rejoined default points at localhost.
			if( DesignMode.IsInDesignMode )
			{
				string url = "http://203.0.113.10/brareza/asdk.ns/ScopingManagementService.asmx";
				Url.DefaultValue = url;
				string[] parts = url.Split('/');
				for(int i = 0; i < parts.Length; i++ )
					if( i == 2 )
						parts[i] = "localhost";

				string modifiedUrl = string.Join("/", parts);
				Url.DefaultValue = modifiedUrl;
			}
		}

		/// <summary>
		/// An unfilled Needed input gives an error with the default level, an unfilled Variable
		/// input gives a NoChange reason, and Ignore reports nothing.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if( !_organizationalGroupGuid.IsFilledIn() )
			{
				if( this._usage_Input_organizationalGroupGuid == WebParamUsageType.Needed )
					reasons.Add(new InvalidReason(this,"'organizationalGroupGuid' must be filled in","organizationalGroupGuid" ));
				else if( this._usage_Input_organizationalGroupGuid == WebParamUsageType.Variable )
					reasons.Add(new InvalidReason(this,"'organizationalGroupGuid' is empty", BreakLevel.NoChange,"organizationalGroupGuid"));
			}
			if( overrideDefaultUrl && !_Url.IsFilledIn() )
				reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.NoChange, "Url"));
			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// Each AddValue key has a matching read in ReadFromStream; renaming one side alone would
		/// lose that setting on reload.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("_Url", _Url );
			stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue("_Timeout", _Timeout );
			stream.AddValue("_canReturnNull", _canReturnNull );
			stream.AddValue("_Result", _Result );
			stream.AddValue("_usage_Input_organizationalGroupGuid", _usage_Input_organizationalGroupGuid );
			stream.AddValue("_organizationalGroupGuid", _organizationalGroupGuid );
		}

		/// <summary>
		/// Absent optional keys leave field initializers in place, such as CanReturnNull false;
		/// _Timeout and _Result have no ContainsValue guard and are read from every stream.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			if(stream.ContainsValue("_Url")) 
			{
				this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType) );
			}
			if(stream.ContainsValue("overrideDefaultUrl")) 
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType) );
			if(stream.ContainsValue("_canReturnNull")) 
			{
				this._canReturnNull = stream.GetBoolean("_canReturnNull" );
			}
			this._Result = (string)stream.GetValue("_Result", typeof(string) );
			if(stream.ContainsValue("_usage_Input_organizationalGroupGuid")) 
			{
				this._usage_Input_organizationalGroupGuid = WebParamUsageType.Variable;
			}
			if(stream.ContainsValue("_organizationalGroupGuid")) 
			{
				this._organizationalGroupGuid = (VariableOrValueDataType)stream.GetValue("_organizationalGroupGuid", typeof(VariableOrValueDataType) );
			}
		}

		/// <summary>
		/// Declares the Result variable with type Guid and the CanReturnNull setting; a null or
		/// empty name gives an empty array.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			if( Result != null && Result != "")
				data.Add( new DataDefinition( Result, typeof(System.Guid), true, CanReturnNull ) );
			return data.ToArray();
		}

		/// <summary>
		/// Runs top to bottom: resolve values, demand a token, authenticate the proxy, choose its
		/// URL, apply the timeout, call, then store or reject the reply. The catch logs only the
		/// message and rethrows the same exception.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				object ANull = null;
			System.Guid _organizationalGroupGuid = (System.Guid)organizationalGroupGuid.GetValue(data);
			if(_usage_Input_organizationalGroupGuid == WebParamUsageType.Ignore )
			{
				// Guid is a value type, so this check is true and choosing Ignore always throws
				// here.
				if( typeof(System.Guid).IsValueType )
					throw new System.Exception("ValueType webparam cannot be ignored");
				_organizationalGroupGuid = (System.Guid)ANull;
			}
			else 
				if(IsDebugEnabled) LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid" , typeof(System.Guid), _organizationalGroupGuid));
				string nsName = this.NotificationServerName.GetValue( data ) as string;
				if(IsDebugEnabled) LogDebug(data, "nsName = " + nsName );

				string overrideUrl = (string)Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);

				if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled) LogDebug(data, "Url = " + overrideUrl );
				int timeout = (int)_Timeout.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "Timeout = " + timeout );
				// Without a token from an earlier component, Run stops before creating the proxy.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if( securityToken == null )
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				ScopingManagementService s= new ScopingManagementService();

				securityToken.SetAuthentication(s);
				// When the override is off, overrideUrl, nsName and useHttps are all passed to
				// GetServiceUrl to build the endpoint.
				if( overrideDefaultUrl )
					s.Url = overrideUrl;
				else
					s.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName, useHttps);
				s.Timeout = timeout;
				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + s.Url );
				System.Guid[] results = s.GetOrganizationalGroupMembership(_organizationalGroupGuid);
				// A non-null array is stored under Result; a null one leaves the variable
				// untouched if CanReturnNull is set, and otherwise it is logged and thrown.
				if(results != null)
					data[Result] = results;
				else if(!CanReturnNull)
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, ex);
					throw ex;
				}

				if(IsDebugEnabled) LogDebug(data, "done!");
			}
			catch( Exception ex )
			{
				if(IsErrorEnabled) LogError(data, "Exception at Run method with message :" + ex.Message );
				throw;
			}
		}
	}
}
