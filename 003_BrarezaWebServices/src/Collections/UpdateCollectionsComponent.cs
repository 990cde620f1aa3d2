/*
 * Wraps the UpdateCollections call on CollectionManagementService as a workflow component whose
 * only input is a collectionItemGuids string. It follows the same cycle as
 * ChangeSQLQueryComponent1: RunValidation checks the input and URL settings, and WriteToStream and
 * ReadFromStream persist them under matching keys. Run resolves the values from IData,
 * authenticates and configures a proxy, and makes one remote call whose result it does not keep.
 * The string is passed through unchanged, so the service interprets whatever format it holds.
 */
namespace Brareza.WebServices.Collections
{
	using System.ComponentModel;
	using JalteZa.Core;
	using Alvovio.Workflow.Core;
	using JalteZa.Core.Data;
	using JalteZa.Framework;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Framework.Utilities;
	using JalteZa.Core.Utilities.WebServicesGeneration;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Brareza.ASDKGenerator7;
	using JalteZa.Core.Utilities.PropertySheets;
	using JalteZa.Core.Utilities;
	using JalteZa.Components.Default.Security;
	using System;

	/// <summary>
	/// Component that implements the UpdateCollections method on CollectionManagementService
	/// <para>GENERATED CODE - DO NOT MODIFY THIS COMPONENT</para>
	/// </summary>
	[Serializable]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" } )]
	[ComponentImage( "BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) )]
	[ComponentCategory( "Brareza.Web Services.Collections" )]
	public class UpdateCollectionsComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, the Url value is the complete endpoint. When false, Url, the server name and
		// the HTTPS flag go to GetServiceUrl to build the endpoint.
		private bool overrideDefaultUrl;

		#region Others properties...
		// Run resolves this and assigns it to the proxy's Timeout, so the value 10000 applies
		// unless the property is changed or restored from a stream.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof( int ), 10000 );
		#endregion Others properties...

		#region inputs properties...
		// UseAsVariable makes an empty value only a warning, HasToBeFulfilled makes it an error,
		// and AlwaysIgnore makes Run pass null to the service.
		private WebParamUsageType _usage_Input_collectionItemGuids = WebParamUsageType.UseAsVariable;
		private VariableOrValueDataType _collectionItemGuids = new VariableOrValueDataType( typeof( string ) );
		#endregion inputs properties...

		public UpdateCollectionsComponent()
		{
			// The localhost default URL is set only in the designer; at run time Url keeps its
			// configured or restored value.
			if ( JalteZa.Core.Utilities.DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string defaultUrl = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
				string[] urlParts = defaultUrl.Split( '/' );
				for ( int index = 0; index < urlParts.Length; index++ )
				{
					// the host part is replaced with localhost
					if ( index == 2 )
						urlParts[index] = "localhost";
				}
				Url.DefaultValue = string.Join( "/", urlParts );
			}
		}

		#region Others properties...
		[Category( "Others" )]
		[VariableType( typeof( int ), false, false )]
		[VariableOrValueNotEmptyRuleAttribute]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				// Calling IsValid(true) after storing the value keeps the validation state in line
				// with the new timeout setting.
				IsValid( true );
			}
		}
		#endregion Others properties...

		#region inputs properties...
		[VariableType( typeof( string ), false, false )]
		[Category( "inputs" )]
		public VariableOrValueDataType collectionItemGuids
		{
			get
			{
				return _collectionItemGuids;
			}
			set
			{
				_collectionItemGuids = value;
				IsValid( true );
			}
		}
		#endregion inputs properties...

		[Category( "relative url" )]
		[DefaultValue( false )]
		[PropertyIndex( 0 )]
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

		// Run reads this in both modes: as the complete address when the override is on, or as
		// GetServiceUrl's first argument when it is off.
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( string ) );
		[VariableType( typeof( string ), false, false )]
		[Category( "relative url" )]
		[PropertyIndex( 1 )]
		[HideIfValueIs( "OverrideDefaultUrl", false )]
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


		/// <summary>
		/// Implements the needed VALIDATION
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// An empty input is an error under HasToBeFulfilled and a warning under UseAsVariable;
			// nothing is added for other usages. Url is required only when the override is on.
			InvalidReasonsList reasons = new InvalidReasonsList();

			// collectionItemGuids
			if ( !_collectionItemGuids.IsFilledIn() )
			{
				if ( _usage_Input_collectionItemGuids == WebParamUsageType.HasToBeFulfilled )
					// it is invalid
					reasons.Add( new InvalidReason( this, "'collectionItemGuids' must be filled in", "collectionItemGuids" ) );
				else if ( _usage_Input_collectionItemGuids == WebParamUsageType.UseAsVariable )
					// it is a warning!
					reasons.Add( new InvalidReason( this, "'collectionItemGuids' is empty", BreakLevel.None, "collectionItemGuids" ) );
			}

			// Url
			if ( overrideDefaultUrl && !_Url.IsFilledIn() )
			{
				reasons.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", "Url" ) );
			}
			
			return reasons.GetInvalidReasons();
		}

		#region Storage
		/// <summary>
		/// Writes the component connection and properties to an XML element
		/// </summary>
		public override void WriteToStream( ObjectWriteStream stream )
		{
			// The base is written first and read first in ReadFromStream. The keys written here
			// must match those checked there, or saved settings are dropped when loaded.
			base.WriteToStream( stream );
			// =============================
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );

			// Others
			stream.AddValue( "_Timeout", _Timeout );

			// inputs
			stream.AddValue( "_usage_Input_collectionItemGuids", _usage_Input_collectionItemGuids );
			stream.AddValue( "_collectionItemGuids", _collectionItemGuids );
		}

		/// <summary>
		/// Reads back the properties and connection that were written with the WriteToStream
		/// </summary>
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream( stream );
			// =============================
			if ( stream.ContainsValue( "_Url" ) )
				_Url = ( VariableOrValueDataType ) stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			// Checking each key first lets older saved data without that key keep the field's
			// initial value. _Timeout is read without this check.
			if ( stream.ContainsValue( "overrideDefaultUrl" ) )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );

			// Others
			_Timeout = ( VariableOrValueDataType ) stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			// inputs
			if ( stream.ContainsValue( "_usage_Input_collectionItemGuids" ) )
			{
				// If the usage key exists, the field becomes UseAsVariable rather than taking the
				// stored value.
				_usage_Input_collectionItemGuids = WebParamUsageType.UseAsVariable;
			}
			if ( stream.ContainsValue( "_collectionItemGuids" ) )
			{
				_collectionItemGuids = ( VariableOrValueDataType ) stream.GetValue( "_collectionItemGuids", typeof( VariableOrValueDataType ) );
			}
		}
		#endregion Storage

		/// <summary>
		/// Does the execution of this UpdateCollections method with the given parameters.
		/// </summary>
		public override void Run( IData data )
		{
			object result;
					string collectionItemGuidsParamValue;
			try
			{
				// Any input set to AlwaysIgnore is replaced with this null.
				result = null;

				collectionItemGuidsParamValue = ( string ) collectionItemGuids.GetValue( data );
				if ( _usage_Input_collectionItemGuids == WebParamUsageType.AlwaysIgnore )
				{
					// string is not a value type, so this branch does not throw, and the ignored
					// input is passed on as null.
					if ( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					collectionItemGuidsParamValue = ( string ) result;
				}
				else if ( IsDebugEnabled )
				{
					if ( ( object ) collectionItemGuidsParamValue != null )
						LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "collectionItemGuids", typeof( string ),collectionItemGuidsParamValue ) );
					else
						LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "collectionItemGuids", typeof( string ) ) );
				}
							
				// All the connection settings are resolved from the runtime data before any proxy
				// is created.
				string notificationServerNameArg = NotificationServerName.GetValue( data ) as string;
				if ( IsDebugEnabled )
					LogDebug( data, "nsName = " + notificationServerNameArg );
				
				string UrlArg = ( string ) Url.GetValue( data );
				bool useHTTPSArg = ( bool ) UseHTTPS.GetValue( data );
				if ( IsDebugEnabled )
					LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl.ToString() );
				if ( IsDebugEnabled )
					LogDebug( data, "Url = " + UrlArg );
				
				int TimeoutArg = ( int ) Timeout.GetValue( data );
				if ( IsDebugEnabled )
					LogDebug( data, "Timeout = " + TimeoutArg.ToString() );

				// Without a token the run stops with an exception, and no proxy is built or
				// called.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if ( securityToken == null )
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );

				CollectionManagementService theService = new CollectionManagementService();
				securityToken.SetAuthentication(theService);
				
				// The override picks between the literal Url and an address built by
				// GetServiceUrl. The address actually used is logged as "Actual Url".
				if ( overrideDefaultUrl )
					// get the url from the parameter
					theService.Url = UrlArg;
				else
					// the url is to be dynamically determined
					theService.Url = ASDKServiceHelper.GetServiceUrl( UrlArg, notificationServerNameArg, useHTTPSArg );
				
				// set the timeout value to be used with the web service
				theService.Timeout = TimeoutArg;
				
				if ( IsDebugEnabled )
					LogDebug( data, "Actual Url = " + theService.Url );
				
				// The single remote call. Its return, if any, is discarded, and the component
				// exposes no outputs.
				theService.UpdateCollections(collectionItemGuidsParamValue);
				
				if ( IsDebugEnabled )
					LogDebug( data, "done!" );
			}
			catch ( Exception exception )
			{
				if ( IsErrorEnabled )
					LogError( data, "Exception at Run method with message :" + exception.Message );
				// The error is logged first, then the original exception is rethrown with its
				// stack trace, so the caller still sees the failure.
				throw;
			}
		}
	}
}
