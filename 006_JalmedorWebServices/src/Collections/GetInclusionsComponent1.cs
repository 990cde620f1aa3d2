/*
 * Wraps one call to a collection-management web service's GetInclusions operation as a workflow
 * component, with the filter item guid handled as a string rather than a Guid. The design-time
 * properties write to private fields, and most setters re-run validation through IsValid(true).
 * RunValidation reports empty inputs according to each input's usage mode. WriteToStream and
 * ReadFromStream persist the settings under matching keys, and Run resolves them against the
 * process data. Run then authenticates the proxy, calls the service, and stores the ItemDetails
 * array under the variable that GetAddedData declares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data;

namespace Jalmedor.WebServices.Collections
{
	[PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Params Usage", "input params", "output params" )]
	[PropertyPageJoin("Configuration", "relative url", "headers", "inputs", "outputs" )]
	[PropertyPageJoin("Advanced", "Others" )]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NSv75)]
	[ComponentName("GetInclusionsComponent1 (SMP 7)")]
	public class GetInclusionsComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded
	{
#region Constructor

		/// <summary>
		/// The localhost-based Url default is applied only in design mode. The first assignment is
		/// overwritten by the rewritten URL below.
		/// </summary>
		public GetInclusionsComponent1()
		{
			if( DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";

				string serverName = "http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
				string[] serverNameArray = serverName.Split( '/' );
				for ( int j = 0; j < serverNameArray.Length; j++ )
				{	
					if ( j == 2 )
					{
						serverNameArray[j] = "localhost";
					}
				}
				string NewServerName = String.Join("/", serverNameArray);
				
				Url.DefaultValue = NewServerName;																					
			}
		}

#endregion

#region Fields

		/// <summary>
		/// When true, Run uses Url as the whole endpoint; otherwise Url is a relative part combined
		/// with the notification server name.
		/// </summary>
		private bool overrideDefaultUrl;

		private bool _canReturnNull = false;

		/// <summary>
		/// Defaults to 10000 and reaches the proxy's Timeout unchanged. The
		/// VariableOrValueNotEmptyRule on its property requires some value.
		/// </summary>
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof(int), 10000 );

		/// <summary>
		/// No property sets this field, so only its initializer and ReadFromStream give it a value.
		/// Validation and Run both branch on it.
		/// </summary>
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.DependOnItem;

		/// <summary>
		/// Typed as string, so Run casts the value to string. A null filter is logged as NULL
		/// instead of throwing, and MandatoryIgnored can pass null on.
		/// </summary>
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType( typeof(string) );

		private WebParamUsageType _usage_Input_type = WebParamUsageType.DependOnItem;

		private VariableOrValueDataType _type = new VariableOrValueDataType( typeof(string) );

		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof(string) );

		/// <summary>
		/// Default name of the output variable; GetAddedData skips the declaration when the name is
		/// null or empty.
		/// </summary>
		private string _Result = "GetInclusionsComponent1Result";

#endregion

#region Properties
		[ Category( "Others" ) ]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout
		{
			get 
			{
 				return _Timeout; 
			}
			set 
			{
				_Timeout = value;
				// Each setter's IsValid(true) call refreshes the validation state the designer
				// shows. OverrideDefaultUrl's setter does not make this call.
				IsValid(true);
			}
		}

		[ Category( "inputs" ) ]
		[DisplayName("Filter Item Guid")]
		[VariableType(typeof(string), false, false)] 
		public VariableOrValueDataType collectionItemGuid
		{
			get 
			{
 				return _collectionItemGuid; 
			}
			set 
			{
				_collectionItemGuid = value;
				IsValid(true);
			}
		}

		[ Category( "inputs" ) ]
		[VariableType(typeof(string), false, false)] 
		public VariableOrValueDataType type
		{
			get 
			{
 				return _type; 
			}
			set 
			{
				_type = value;
				IsValid(true);
			}
		}

		[PropertyIndex( 0 )]
		[DefaultValue(false)]
		[ Category( "relative url" ) ]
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

		/// <summary>
		/// Visible only while OverrideDefaultUrl is true, yet Run reads it in both modes, as either
		/// the full or the relative URL.
		/// </summary>
		[ Category( "relative url" ) ]
		[PropertyIndex( 1 )]
		
		[VariableType(typeof(string), false, false)] 
		[HideIfValueIs("OverrideDefaultUrl", false)]	
		public VariableOrValueDataType Url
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

		/// <summary>
		/// Decides whether a null reply from the service is accepted silently or turned into an
		/// exception in Run.
		/// </summary>
		[ Category( "outputs" ) ]
		[PropertyIndex( 0 )]
		public bool CanReturnNull
		{
			get 
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				IsValid(true);
			}
		}

		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(ItemDetails), true, true)]
		[StringNotEmptyRule]
		[ Category( "outputs" ) ]
		public string Result
		{
			get 
			{
 				return _Result; 
			}
			set 
			{
				_Result = value;
				IsValid(true);
			}
		}

#endregion

#region Components Implementation
		/// <summary>
		/// An empty input yields a blocking-style reason for MandatoryNotIgnored and a
		/// BreakLevel.None notice for DependOnItem. A missing Url is flagged only while the
		/// override is on.
		/// </summary>
		protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

			if ( !_collectionItemGuid.IsFilledIn() )
			{
				if ( _usage_Input_collectionItemGuid == WebParamUsageType.MandatoryNotIgnored )
				{
					invalidReasons.Add( new InvalidReason( this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" } ) );
				}
				else if ( _usage_Input_collectionItemGuid == WebParamUsageType.DependOnItem )
				{
					invalidReasons.Add( new InvalidReason( this, "'collectionItemGuid' is empty", BreakLevel.None, new string[] { "collectionItemGuid" } ) );
				}
			}
			


			if ( !_type.IsFilledIn() )
			{
				if ( _usage_Input_type == WebParamUsageType.MandatoryNotIgnored )
				{
					invalidReasons.Add( new InvalidReason( this, "'type' must be filled in", new string[] { "type" } ) );
				}
				else if ( _usage_Input_type == WebParamUsageType.DependOnItem )
				{
					invalidReasons.Add( new InvalidReason( this, "'type' is empty", BreakLevel.None, new string[] { "type" } ) );
				}
			}

			if( overrideDefaultUrl )
			{
				if( !_Url.IsFilledIn() )
				{
					invalidReasons.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.None, new string[] { "Url" } ) );
				}
			}

            return invalidReasons.GetInvalidReasons();
        }

		/// <summary>
		/// Base state goes first, then the component's own keys. Each key written here must keep
		/// its name to be found by ReadFromStream.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );
			stream.AddValue( "_Timeout", _Timeout );
			stream.AddValue( "_canReturnNull", _canReturnNull );
			stream.AddValue( "_Result", _Result );
			stream.AddValue( "_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid );
			stream.AddValue( "_collectionItemGuid", _collectionItemGuid );
			stream.AddValue( "_usage_Input_type", _usage_Input_type );
			stream.AddValue( "_type", _type );
		}

		/// <summary>
		/// Reads with a ContainsValue guard keep the initializer when a key is absent. _Timeout and
		/// _Result are fetched unguarded.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			if ( stream.ContainsValue( "_Url" ) )
			{
				_Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof (VariableOrValueDataType));
			}
			if ( stream.ContainsValue( "overrideDefaultUrl" ) )
			{
				overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			}
			_Timeout = (VariableOrValueDataType)stream.GetValue( "_Timeout", typeof (VariableOrValueDataType));
			if ( stream.ContainsValue( "_canReturnNull" ) )
			{
				_canReturnNull = stream.GetBoolean( "_canReturnNull" );
			}
			_Result = (string)stream.GetValue( "_Result", typeof (string));
			if ( stream.ContainsValue( "_usage_Input_collectionItemGuid" ) )
			{
				// A present key yields DependOnItem regardless of the stored value, the same as
				// the field initializer.
				_usage_Input_collectionItemGuid = WebParamUsageType.DependOnItem;
			}
			if ( stream.ContainsValue( "_collectionItemGuid" ) )
			{
				_collectionItemGuid = (VariableOrValueDataType)stream.GetValue( "_collectionItemGuid", typeof (VariableOrValueDataType));
			}
			if ( stream.ContainsValue( "_usage_Input_type" ) )
			{
				_usage_Input_type = WebParamUsageType.DependOnItem;
			}
			if ( stream.ContainsValue( "_type" ) )
			{
				_type = (VariableOrValueDataType)stream.GetValue( "_type", typeof (VariableOrValueDataType));
			}
		}

		/// <summary>
		/// Returns at most one definition: the Result variable typed ItemDetails, marked with
		/// CanReturnNull.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
            List<DataDefinition> definitions = new List<DataDefinition>();
            if ( Result != null && Result != "" )
            {
            	definitions.Add( new DataDefinition( Result,	typeof(ItemDetails),	true, CanReturnNull ) );
            }
            return definitions.ToArray();
		}

		/// <summary>
		/// Every failure passes through the catch block, which logs the message when error logging
		/// is on and rethrows the original exception.
		/// </summary>
		public override void Run( JalteZa.Core.Data.IData data )
		{
			try
			{
				object ignoreValue = null;
						// The cast to string accepts null, so an unset variable reaches the
						// service call as null unless the steps below change it.
						string collectionItemGuid_Value =	(string) collectionItemGuid.GetValue( data );
				if ( _usage_Input_collectionItemGuid != WebParamUsageType.MandatoryIgnored )
				{
					if ( IsDebugEnabled )
					{
						if ( collectionItemGuid_Value != null )
						{
							LogDebug( data, string.Format("Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof(string), collectionItemGuid_Value ));
						}
						else
						{
							LogDebug( data, string.Format("Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof(string) ));
						}
					}
				}
				else
				{
					// string is a reference type, so this check never throws, and the
					// MandatoryIgnored path sends a null filter.
					if ( typeof(string).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					collectionItemGuid_Value = (string) ignoreValue ;
				}
						string type_Value =	(string) type.GetValue( data );
				if ( _usage_Input_type != WebParamUsageType.MandatoryIgnored )
				{
					if ( IsDebugEnabled )
					{
						if ( type_Value != null )
						{
							LogDebug( data, string.Format("Param {0} of type = {1} and value = {2}", "type", typeof(string), type_Value ));
						}
						else
						{
							LogDebug( data, string.Format("Param {0} of type = {1} and value is NULL", "type", typeof(string) ));
						}
					}
				}
				else
				{
					if ( typeof(string).IsValueType ) throw new Exception("ValueType webparam cannot be ignored");
					type_Value = (string) ignoreValue ;
				}
						// The as cast yields null for a non-string value instead of throwing.
						string ns =	NotificationServerName.GetValue( data ) as string;
				if ( IsDebugEnabled )
				{
					LogDebug( data, "nsName = " + ns );
				}

				// UseHTTPS is cast to bool directly, so it must resolve to a boolean value.
				string objRelativeUrl = (string) this.Url.GetValue(data);
				bool objUseHTTPS = (bool) this.UseHTTPS.GetValue(data);

				if ( IsDebugEnabled )
				{
						LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl );
				}
						
				if ( IsDebugEnabled )
				{
						LogDebug( data, "Url = " + objRelativeUrl );
				}				
						
				int timeout = (int) Timeout.GetValue( data );
				if ( IsDebugEnabled )
				{
					LogDebug( data, "Timeout = " + timeout.ToString() );
				}
				
				// Without a token the run stops before the proxy exists, so no unauthenticated
				// request is made.
				ProxySecurityToken token = GetSecurityToken( data );
				if ( token == null )
				{
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
				}
				
            	// Credentials go onto the proxy before its URL and timeout are set. With the
            	// override off, GetServiceUrl builds the endpoint from the relative Url, the
            	// server name and the HTTPS flag.
            	CollectionManagementService wsInstance = new CollectionManagementService();
            	token.SetAuthentication(wsInstance);
            	if( overrideDefaultUrl ){
            		wsInstance.Url = objRelativeUrl;
            	} else {
            		wsInstance.Url = ASDKServiceHelper.GetServiceUrl(objRelativeUrl,ns,objUseHTTPS);			
            	}
            	

						wsInstance.Timeout = timeout;
                if (IsDebugEnabled)
                {
                    LogDebug( data, "Actual Url = " + wsInstance.Url );
                }
// Both arguments may be null here, either from unset variables or from MandatoryIgnored.
ItemDetails[] thereturnvalue = wsInstance.GetInclusions( collectionItemGuid_Value, type_Value );
				
				// A null reply leaves the Result variable untouched. It raises an exception only
				// when CanReturnNull is false, and that exception is logged once here and once
				// more in the catch block.
				if (thereturnvalue != null)
				{
					data[Result] = thereturnvalue;
				}
				else if (!CanReturnNull)
				{	
					Exception ex = new Exception ("Null return is not allowed");	
					if(IsErrorEnabled)
					{
						LogError( data, ex );
					}
					throw ex;
				}
				if ( IsDebugEnabled )
				{
					LogDebug( data, "done!" );
				}
			}
			catch( System.Exception ex )
			{
				if ( IsErrorEnabled )
				{
					LogError( data, "Exception at Run method with message :" + ex.Message );
				}

				throw;
			}
		}	
#endregion
	}
}
