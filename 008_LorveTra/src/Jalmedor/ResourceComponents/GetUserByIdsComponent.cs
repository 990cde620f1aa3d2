/*
 * Defines a workflow component that resolves an array of Guid ids and an array of UserDataClasses
 * from the running data, then passes both to ResourceService.GetUserByIds against a Notification
 * Server. It stores the returned User array in a named data variable. The server address, the
 * HTTPS flag and the security token default to global variables, applied lazily by their getters.
 * WriteToStream and ReadFromStream keep the configuration under matching keys. GetAddedData
 * describes the result variable with the null rule that Run enforces when the service returns
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalmedor.ResourceComponents;
using LorveTra;
using System.ComponentModel.Design;
using System.Web.Services;
using System.Web.Services.Protocols;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.Data.StaticValues;
using JalteZa.Core.Services;
using JalteZa.Core.Resource;
using JalteZa.Core.PropertySheets;

using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;

namespace Jalmedor.ResourceComponents
{
    /// <summary>
    /// The displayed component name differs from the class name. The PropertyPageJoin and
    /// PropertyPageOrder strings must stay in step with the Category values used on the properties
    /// below.
    /// </summary>
    [HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.SMP_7_1 )]
	[ComponentCategory( "Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User" )]
	[ComponentImage( "AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent) )]
	[ComponentName( "GetUsersByIdsComponent (SMP 7)" )]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder( "Input", "Output", "Notification Server", "Settings" )]
    
    public class GetUserByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
		#region NS CONFIG INFORMATION
		// Empty holders; the property getters supply their global defaults.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof( string ) );
		private VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof( bool ) );
		[ PropertyIndex( 1 ) ]
		[ Category( "NS Config" ) ]
		[ JalteZa.Core.VariableType( typeof( string ) ) ]
		[ DisplayName( "Notification Server Address" ) ]
		public VariableOrValueDataType NotificationServerName
		{
			// The getter rebuilds a null holder and binds an unfilled one to
			// [Global].NotificationServer, so the default is applied on read rather than at
			// construction.
			get
			{
				if( notificationServerName == null )
				{
					notificationServerName = new VariableOrValueDataType( typeof( string ) );
				}

				if( !notificationServerName.IsFilledIn() )
				{
					notificationServerName.Variables.Add( "[Global].NotificationServer" );
				}

				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
		[ PropertyIndex( 2 ) ]
		[ Category( "NS Config" ) ]
		[ JalteZa.Core.VariableType( typeof( bool ) ) ]
		[ DisplayName( "Use HTTPS" ) ]
		public VariableOrValueDataType UseHTTPS
		{
			// Follows the same pattern with [Global].NSUsesHTTPS; Run later unboxes the resolved
			// value to bool, which throws if it is null.
			get
			{
				if( useHttps == null )
				{
					useHttps = new VariableOrValueDataType( typeof( bool ) );
				}

				if( !useHttps.IsFilledIn() )
				{
					useHttps.Variables.Add( "[Global].NSUsesHTTPS" );
				}

				return useHttps;
			}
			set
			{
				useHttps = value;
			}
		}
		#endregion
		#region AUTHENTICATION INFORMATION
		// Names the data variable that holds the ProxySecurityToken; Run indexes the data by this
		// string.
		private string _securityToken;
		[ PropertyIndex( 1 ) ]
		[ Category( "Authentication" ) ]
		[ JalteZa.Core.VariableType( typeof( ProxySecurityToken ) ) ]
		[ Editor( typeof( JalteZa.Core.Data.TypeEditors.VariableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) ) ]
		public string SecurityToken
		{
			get
			{
				// An unset or empty name falls back to [Global].NSAuthenticationToken and is
				// stored in the field.
				if( string.IsNullOrEmpty( _securityToken ) )
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Setters for configured inputs call IsValid(true) so validation reruns after each
				// change.
				IsValid( true );
			}
		}
		#endregion

		// Both inputs are array builders; at run time _ids yields a Guid[] and _fetchDataWith a
		// UserDataClasses[], passed to GetUserByIds in that order.
		private ArrayBuilderDataType _ids = new ArrayBuilderDataType( typeof( Guid ) );
		private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType( typeof( UserDataClasses ) );
		
		[ Category( "Input" ) ]
		[ VariableType( typeof( Guid ), IsArray = true, IsAssignable = false ) ]
		[ ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." ) ]
		public ArrayBuilderDataType ids
		{
			// Replacing either array builder reruns validation, like the other configured inputs.
			get { return _ids; }
			set
			{
				_ids = value;
				IsValid( true );
			}
		}
		
	

		[ Category( "Input" ) ]
		[ VariableType( typeof( UserDataClasses ), IsArray = true, IsAssignable = false ) ]
		[ ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." ) ]
		public ArrayBuilderDataType fetchDataWith
		{
			get { return _fetchDataWith; }
			set
			{
				_fetchDataWith = value;
				IsValid( true );
			}
		}
		
		
		// Controls both Run's handling of a null result and the extra argument in GetAddedData's
		// DataDefinition.
		private bool _canReturnNull;

		[ Category( "output" ) ]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}

		// Defaults to GetUserByIds_Result; StringNotEmptyRule marks an empty name as invalid.
		private string _resultName = "GetUserByIds_Result";

		[ Category( "Output" ) ]
		[ StringNotEmptyRule() ]
		[ VariableType( typeof( User ), IsArray = true, IsAssignable = true ) ]
		[ Editor( typeof( JalteZa.Core.Data.TypeEditors.VariableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) ) ]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid( true );
			}
		}

		// Returns the reasons of a freshly created, empty list; no checks are added here.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList reasons = new JalteZa.Framework.InvalidReasonsList();

			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// Writes this instance to stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public override void WriteToStream( JalteZa.Framework.ObjectWriteStream stream )
		{
			// The base class is written first. Each key below must match its counterpart in
			// ReadFromStream, which uses "_NSuseHTTPS" for the useHttps field.
			base.WriteToStream( stream );
			stream.AddValue( "_securityToken", _securityToken );
			stream.AddValue( "notificationServerName", this.notificationServerName );
			stream.AddValue( "_NSuseHTTPS", this.useHttps );


			stream.AddValue( "_canReturnNull", _canReturnNull );

			stream.AddValue( "_resultName", _resultName );

			stream.AddValue( "_ids", _ids );

			stream.AddValue( "_fetchDataWith", _fetchDataWith );
		}


		/// <summary>
		/// Reads from stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public override void ReadFromStream( JalteZa.Framework.ObjectReadStream stream )
		{
			base.ReadFromStream( stream );
			try
			{
				// Errors reading the token name are swallowed and the field stays as it was; the
				// getter covers a null or empty result.
				_securityToken = stream.GetString( "_securityToken" );
			}
			catch {}

			// Only the HTTPS holder is guarded by ContainsValue; without the key the initializer's
			// holder remains.
			if( stream.ContainsValue( "_NSuseHTTPS" ) )
			{
					this.useHttps = (VariableOrValueDataType)stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );
			}

			this.notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( VariableOrValueDataType ) );

			_canReturnNull = stream.GetBoolean( "_canReturnNull" );

			_resultName = stream.GetString( "_resultName" );

			// Both array inputs are read back with the same keys used in WriteToStream, ids before
			// fetchDataWith.
			_ids = ( ArrayBuilderDataType )stream.GetValue( "_ids", typeof( ArrayBuilderDataType ) );

			_fetchDataWith = ( ArrayBuilderDataType )stream.GetValue( "_fetchDataWith", typeof( ArrayBuilderDataType ) );
		}

		
		public override void Run( JalteZa.Core.Data.IData data )
		{
			try
			{
				// The resolved ids and fetch options are cast to their array types; a value of
				// another type throws here and is handled by the catch below.
				Guid[] passedIds = ( Guid[] )ids.GetValue( data );
				
				UserDataClasses[]  passedFetchDataWith = ( UserDataClasses[]  )fetchDataWith.GetValue( data );
				
				string notificationserver = NotificationServerName.GetValue( data ) as string;
				bool usesHTTPS = ( bool )UseHTTPS.GetValue( data );
				// The value stored under the SecurityToken name must be a ProxySecurityToken; the
				// cast fails for any other type.
				ProxySecurityToken securityToken = ( ProxySecurityToken )data[SecurityToken];
				ResourceService rs = new ResourceService();

				string varname = ResultVariableName;

				// The arguments go in the order ids, fetch options, server, token, HTTPS. The
				// result is stored before it is checked, so a null result leaves the variable
				// null.
				data[varname] = rs.GetUserByIds( passedIds , passedFetchDataWith , notificationserver, securityToken , usesHTTPS );

				// Example: MethodCanReturnNull false with a null User array falls to the second
				// branch, which logs the error when enabled and throws "Null return is not
				// allowed".
				if( ( data[varname] == null ) && MethodCanReturnNull )
				{
					return;
				}
				else if( ( data[varname] == null ) && ( !MethodCanReturnNull ) )
				{
					//throw an error - Null return not allowed

					Exception ex = new Exception( "Null return is not allowed" );
					if( IsErrorEnabled )
					{
						LogError( data, ex );
					}
					throw ex;
				}
			}
			catch( Exception exc )
			{
				// The outer catch logs each exception's message at debug level, including the
				// null-return one, and rethrows with a bare throw so the stack trace is kept.
				LogDebug( data, exc.Message );
				throw;
			}
		}

		// Declares the variable Run writes, typed User[] with true as the third argument to match
		// the array ResultVariableName. The fourth true argument is added only when
		// MethodCanReturnNull is set.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			if( MethodCanReturnNull )
			{
				dataDefinitions.Add( new DataDefinition( ResultVariableName, typeof( User[] ), true, true ) );
			}
			else
			{
				dataDefinitions.Add( new DataDefinition( ResultVariableName, typeof( User[] ), true ) );
			}

			return dataDefinitions.ToArray();
		}
    }
}
