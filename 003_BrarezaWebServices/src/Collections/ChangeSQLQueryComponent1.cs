/*
 * Wraps the ChangeSQLQuery call on CollectionManagementService as a workflow component that takes
 * a collection item GUID and a SQL query string. RunValidation checks the values set in the
 * designer. WriteToStream and ReadFromStream save and restore them under matching key names. Run
 * uses them at execution time: it resolves each VariableOrValueDataType against the runtime IData,
 * gets a security token, and builds the service proxy with its URL and timeout. It then makes the
 * single remote call and hands no result back to the workflow.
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
	/// Component that implements the ChangeSQLQuery method on CollectionManagementService
	/// <para>GENERATED CODE - DO NOT MODIFY THIS COMPONENT</para>
	/// </summary>
	[Serializable]
	[PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } )]
	[PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } )]
	[PropertyPageJoin( "Advanced", new string[] { "Others" } )]
	[PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" } )]
	[ComponentImage( "BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) )]
	[ComponentCategory( "Brareza.Web Services.Collections" )]
	public class ChangeSQLQueryComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, Run sends the request to the Url value exactly as given. When false, Url is
		// only one argument to ASDKServiceHelper.GetServiceUrl, along with the server name and the
		// HTTPS flag.
		private bool overrideDefaultUrl;

		#region Others properties...
		// Run resolves this and assigns it to the proxy's Timeout, so the value 10000 applies
		// unless the property is changed or restored from a stream.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof( int ), 10000 );
		#endregion Others properties...

		#region inputs properties...
		// The usage mode controls both how validation treats an empty value and whether Run keeps
		// the value. HasToBeFulfilled makes an empty value an error, UseAsVariable makes it only a
		// warning, and AlwaysIgnore makes Run send null.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.UseAsVariable;
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType( typeof( string ) );
		private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.UseAsVariable;
		private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType( typeof( string ) );
		#endregion inputs properties...

		public ChangeSQLQueryComponent1()
		{
			// The localhost default URL is prepared only in the designer. At run time Url keeps
			// whatever was configured or read back from the stream.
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
				// This second assignment replaces the first one, so the designer default keeps the
				// original scheme and path but points at localhost.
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
				// Storing a new value calls IsValid(true), so the validation state follows the
				// change, as the other VariableOrValueDataType setters here also do.
				IsValid( true );
			}
		}
		#endregion Others properties...

		#region inputs properties...
		[Category( "inputs" )]
		[VariableType( typeof( string ), false, false )]
		public VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return _collectionItemGuid;
			}
			set
			{
				_collectionItemGuid = value;
				IsValid( true );
			}
		}
		[Category( "inputs" )]
		[VariableType( typeof( string ), false, false )]
		public VariableOrValueDataType sqlQuery
		{
			get
			{
				return _sqlQuery;
			}
			set
			{
				_sqlQuery = value;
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

		// Run reads this in both modes: as the complete address when OverrideDefaultUrl is on, or
		// as the first argument to GetServiceUrl when it is off.
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( string ) );
		[Category( "relative url" )]
		[VariableType( typeof( string ), false, false )]
		[HideIfValueIs( "OverrideDefaultUrl", false )]
		[PropertyIndex( 1 )]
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
			// Each input is checked the same way. An empty value is an error under
			// HasToBeFulfilled and a warning with BreakLevel.None under UseAsVariable. Under any
			// other usage, such as AlwaysIgnore, nothing is reported.
			InvalidReasonsList reasons = new InvalidReasonsList();

			// collectionItemGuid
			if ( !_collectionItemGuid.IsFilledIn() )
			{
				if ( _usage_Input_collectionItemGuid == WebParamUsageType.HasToBeFulfilled )
					// it is invalid
					reasons.Add( new InvalidReason( this, "'collectionItemGuid' must be filled in", "collectionItemGuid" ) );
				else if ( _usage_Input_collectionItemGuid == WebParamUsageType.UseAsVariable )
					// it is a warning!
					reasons.Add( new InvalidReason( this, "'collectionItemGuid' is empty", BreakLevel.None, "collectionItemGuid" ) );
			}

			// sqlQuery
			if ( !_sqlQuery.IsFilledIn() )
			{
				if ( _usage_Input_sqlQuery == WebParamUsageType.HasToBeFulfilled )
					// it is invalid
					reasons.Add( new InvalidReason( this, "'sqlQuery' must be filled in", "sqlQuery" ) );
				else if ( _usage_Input_sqlQuery == WebParamUsageType.UseAsVariable )
					// it is a warning!
					reasons.Add( new InvalidReason( this, "'sqlQuery' is empty", BreakLevel.None, "sqlQuery" ) );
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
			// Base state is written first here and read first in ReadFromStream. The key strings
			// below must match the ones read there, or saved components lose these values when
			// loaded.
			base.WriteToStream( stream );
			// =============================
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );

			// Others
			stream.AddValue( "_Timeout", _Timeout );

			// inputs
			stream.AddValue( "_usage_Input_collectionItemGuid", _usage_Input_collectionItemGuid );
			stream.AddValue( "_collectionItemGuid", _collectionItemGuid );
			stream.AddValue( "_usage_Input_sqlQuery", _usage_Input_sqlQuery );
			stream.AddValue( "_sqlQuery", _sqlQuery );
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
			// Each key is checked before it is read, so data saved without that key keeps the
			// field initializer's default. _Timeout is read without such a check.
			if ( stream.ContainsValue( "overrideDefaultUrl" ) )
				overrideDefaultUrl = stream.GetValue<bool>( "overrideDefaultUrl" );

			// Others
			_Timeout = ( VariableOrValueDataType ) stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			// inputs
			if ( stream.ContainsValue( "_usage_Input_collectionItemGuid" ) )
			{
				// When the usage key exists, the stored value is not read back; the field is set
				// to UseAsVariable instead.
				_usage_Input_collectionItemGuid = WebParamUsageType.UseAsVariable;
			}
			if ( stream.ContainsValue( "_collectionItemGuid" ) )
			{
				_collectionItemGuid = ( VariableOrValueDataType ) stream.GetValue( "_collectionItemGuid", typeof( VariableOrValueDataType ) );
			}
			if ( stream.ContainsValue( "_usage_Input_sqlQuery" ) )
			{
				_usage_Input_sqlQuery = WebParamUsageType.UseAsVariable;
			}
			if ( stream.ContainsValue( "_sqlQuery" ) )
			{
				_sqlQuery = ( VariableOrValueDataType ) stream.GetValue( "_sqlQuery", typeof( VariableOrValueDataType ) );
			}
		}
		#endregion Storage

		/// <summary>
		/// Does the execution of this ChangeSQLQuery method with the given parameters.
		/// </summary>
		public override void Run( IData data )
		{
			object result;
					string collectionItemGuidParamValue;
			string sqlQueryParamValue;
			try
			{
				// result stays null and is what replaces any input whose usage is AlwaysIgnore.
				result = null;

				collectionItemGuidParamValue = ( string ) collectionItemGuid.GetValue( data );
				if ( _usage_Input_collectionItemGuid == WebParamUsageType.AlwaysIgnore )
				{
					// string is a reference type, so this check does not throw here, and the
					// ignored input simply becomes null.
					if ( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					collectionItemGuidParamValue = ( string ) result;
				}
				else if ( IsDebugEnabled )
				{
					if ( ( object ) collectionItemGuidParamValue != null )
						LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "collectionItemGuid", typeof( string ),collectionItemGuidParamValue ) );
					else
						LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "collectionItemGuid", typeof( string ) ) );
				}
							
				sqlQueryParamValue = ( string ) sqlQuery.GetValue( data );
				if ( _usage_Input_sqlQuery == WebParamUsageType.AlwaysIgnore )
				{
					if ( typeof( string ).IsValueType )
						throw new Exception( "ValueType webparam cannot be ignored" );
					sqlQueryParamValue = ( string ) result;
				}
				else if ( IsDebugEnabled )
				{
					if ( ( object ) sqlQueryParamValue != null )
						LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "sqlQuery", typeof( string ),sqlQueryParamValue ) );
					else
						LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "sqlQuery", typeof( string ) ) );
				}
				// The server name, URL, HTTPS flag and timeout are all resolved before the proxy
				// exists, so a failure in any of them ends the run before a request is sent.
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

				// A missing token ends the run with an exception before the proxy is created,
				// because SetAuthentication is what applies the credentials to it.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if ( securityToken == null )
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );

				CollectionManagementService theService = new CollectionManagementService();
				securityToken.SetAuthentication(theService);
				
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
				
				// Anything the call returns is not captured, and the component has no output
				// properties.
				theService.ChangeSQLQuery(collectionItemGuidParamValue, sqlQueryParamValue);
				
				if ( IsDebugEnabled )
					LogDebug( data, "done!" );
			}
			catch ( Exception exception )
			{
				if ( IsErrorEnabled )
					LogError( data, "Exception at Run method with message :" + exception.Message );
				// The bare throw rethrows the original exception after logging it, keeping its
				// stack trace, so the workflow still sees the failure.
				throw;
			}
		}
	}
}
