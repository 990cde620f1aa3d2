/*
 * Defines a workflow component that calls the scoping web service's
 * GetOrganizationalGroupDirectMembership operation with a string group identifier and stores the
 * returned Guid array in a process variable. Property setters re-run validation, RunValidation
 * reports an empty input or a missing override URL, and WriteToStream and ReadFromStream persist
 * the same fields under matching keys. GetAddedData declares the output variable to the designer.
 * At execution, Run resolves its inputs from the IData, builds an authenticated proxy, sets its
 * URL and timeout, and then either stores the result or rejects a null reply.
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
	[ComponentName("GetOrganizationalGroupDirectMembershipComponent1 (SMP 7)")]
	public class GetOrganizationalGroupDirectMembershipComponent1 : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		
		
		
		/// <summary>
		/// When true, Run sends requests to the Url value exactly as given; when false, Url is only
		/// one input to ASDKServiceHelper.GetServiceUrl. RunValidation also requires Url to be
		/// filled in while this is set.
		/// </summary>
		bool overrideDefaultUrl = false;
		
		[DefaultValue(false)]
		[Category("relative url")]
		[PropertyIndex(0)]
		public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set {  overrideDefaultUrl = value;	}
		}
		
		/// <summary>
		/// The default of 10000 is passed unchanged to the proxy's Timeout in Run; it may be a
		/// literal or a variable resolved on each run.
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
		/// Needed makes an empty identifier a validation error, Variable makes it a NoChange-level
		/// reason, and Ignore makes Run send null instead of the resolved value.
		/// </summary>
		WebParamUsageType _usage_Input_organizationalGroupGuid = WebParamUsageType.Variable;
		
		VariableOrValueDataType _organizationalGroupGuid = new VariableOrValueDataType(typeof(System.String) );

		[Category("inputs")]
		[VariableType(typeof(System.String), false)]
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
		/// Name of the process variable that receives the Guid array; both GetAddedData and Run
		/// read it through Result, and StringNotEmptyRule rejects an empty name.
		/// </summary>
		string _Result = "GetOrganizationalGroupDirectMembershipComponent1Result";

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

		
		public GetOrganizationalGroupDirectMembershipComponent1() : base()
		{
			// Only in the designer: splitting the sample URL on '/' yields "http:", an empty
			// string, the host, then the path segments, so index 2 is the host. It is replaced
			// with localhost and rejoined, and the second DefaultValue assignment overwrites the
			// first.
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
		/// With Ignore usage an unfilled identifier reports nothing; the URL check applies only
		/// while the override is on.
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
		/// Key strings here must match those in ReadFromStream, and base state is written first,
		/// mirroring the reader.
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
		/// Keys guarded by ContainsValue are optional, so when one is absent the field keeps its
		/// initializer (overrideDefaultUrl stays false, for example); _Timeout and _Result are read
		/// unguarded and so are expected in every stream.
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
		/// A null or empty Result yields an empty array, so no variable is declared; CanReturnNull
		/// travels with the declaration.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> data = new List<DataDefinition>();
			if( Result != null && Result != "")
				data.Add( new DataDefinition( Result, typeof(System.Guid), true, CanReturnNull ) );
			return data.ToArray();
		}

		/// <summary>
		/// Order matters: inputs, server name, URL, HTTPS flag and timeout are resolved first, a
		/// missing security token aborts before any proxy exists, and authentication precedes the
		/// URL and call. Every exception is logged and rethrown with throw; so the original stack
		/// trace survives.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				object ANull = null;
			System.String _organizationalGroupGuid = (System.String)organizationalGroupGuid.GetValue(data);
			// For String, IsValueType is false, so Ignore sends the call with a null identifier.
			if(_usage_Input_organizationalGroupGuid == WebParamUsageType.Ignore )
			{
				if( typeof(System.String).IsValueType )
					throw new System.Exception("ValueType webparam cannot be ignored");
				_organizationalGroupGuid = (System.String)ANull;
			}
			else 
			{
				if(IsDebugEnabled)
				{
					if(_organizationalGroupGuid != null)
						LogDebug(data, String.Format("Param {0} of type = {1} and value = {2}", "organizationalGroupGuid" , typeof(System.String), _organizationalGroupGuid));
					else
						LogDebug(data, String.Format("Param {0} of type = {1} and value is NULL", "organizationalGroupGuid" , typeof(System.String)));
				}
			}
				string nsName = this.NotificationServerName.GetValue( data ) as string;
				if(IsDebugEnabled) LogDebug(data, "nsName = " + nsName );

				string overrideUrl = (string)Url.GetValue(data);
				bool useHttps = (bool)UseHTTPS.GetValue(data);

				if(IsDebugEnabled) LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if(IsDebugEnabled) LogDebug(data, "Url = " + overrideUrl );
				int timeout = (int)_Timeout.GetValue(data);
				if(IsDebugEnabled) LogDebug(data, "Timeout = " + timeout );
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if( securityToken == null )
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				ScopingManagementService s= new ScopingManagementService();

				securityToken.SetAuthentication(s);
				// With the override, the Url value is the full endpoint; otherwise that value,
				// nsName and the HTTPS flag are combined by GetServiceUrl.
				if( overrideDefaultUrl )
					s.Url = overrideUrl;
				else
					s.Url = ASDKServiceHelper.GetServiceUrl(overrideUrl, nsName, useHttps);
				s.Timeout = timeout;
				if(IsDebugEnabled) LogDebug(data, "Actual Url = " + s.Url );
				System.Guid[] results = s.GetOrganizationalGroupDirectMembership(_organizationalGroupGuid);
				// A null reply is accepted only when CanReturnNull is set, and then the Result
				// variable is left unassigned; otherwise the error is logged here and again by the
				// outer catch.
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
