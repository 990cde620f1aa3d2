/*
 * Defines a workflow component that resolves a single User from the running data, calls
 * ResourceService.GetLocationForUser against a Notification Server and stores the resulting
 * Location in a named data variable. The server address, the HTTPS flag and the security token
 * each default to a global variable through their property getters when left unset. WriteToStream
 * and ReadFromStream save and restore the configuration under matching string keys. GetAddedData
 * declares the non-array Location result with the null rule that Run applies.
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
    /// The joined and ordered page names here must match the Category strings on the properties
    /// below; a category renamed on only one side no longer lands on its page.
    /// </summary>
    [HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.SMP_7_1 )]
	[ComponentCategory( "Alvovio.SMP 7.Alvovio.SMP 7.CMDB.User" )]
	[ComponentImage( "AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent) )]
	[ComponentName( "GetLocationForUser (SMP 7)" )]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder( "Input", "Output", "Notification Server", "Settings" )]
    
    public class GetLocationForUserComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
		#region NS CONFIG INFORMATION
		// These holders start empty; the getters bind them to their global defaults on first read
		// when unfilled.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof( string ) );
		private VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof( bool ) );
		[ PropertyIndex( 1 ) ]
		[ Category( "NS Config" ) ]
		[ JalteZa.Core.VariableType( typeof( string ) ) ]
		[ DisplayName( "Notification Server Address" ) ]
		public VariableOrValueDataType NotificationServerName
		{
			// Reading the property may change the field: a null holder is rebuilt, and an unfilled
			// one is bound to [Global].NotificationServer, which Run then resolves.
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
			// When unfilled, the holder is bound to [Global].NSUsesHTTPS; Run unboxes the resolved
			// value to bool, so that value must not be null.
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
		// Stores a variable name that Run uses as an index into the data; the value found there
		// must be a ProxySecurityToken or the cast throws.
		private string _securityToken;
		[ PropertyIndex( 1 ) ]
		[ Category( "Authentication" ) ]
		[ JalteZa.Core.VariableType( typeof( ProxySecurityToken ) ) ]
		[ Editor( typeof( JalteZa.Core.Data.TypeEditors.VariableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) ) ]
		public string SecurityToken
		{
			get
			{
				// A null or empty name becomes [Global].NSAuthenticationToken and is kept in the
				// field.
				if( string.IsNullOrEmpty( _securityToken ) )
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				// Each setter on a configured input reruns validation with IsValid(true).
				IsValid( true );
			}
		}
		#endregion

		// The single User input, declared with IsArray = false; Run casts its resolved value to
		// User.
		private VariableOrValueDataType _user = new VariableOrValueDataType( typeof( User ) );
		
		[ Category( "Input" ) ]
		[ VariableType( typeof( User ), IsArray = false, IsAssignable = false ) ]
		[ ComponentUsage( "When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id." ) ]
		public VariableOrValueDataType user
		{
			get { return _user; }
			set
			{
				_user = value;
				IsValid( true );
			}
		}
		
		
		// When true, a null Location from the service is accepted silently; when false, Run
		// throws.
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

		// Data variable that receives the Location; it defaults to GetLocationForUser_Result and
		// must not be empty.
		private string _resultName = "GetLocationForUser_Result";

		[ Category( "Output" ) ]
		[ StringNotEmptyRule() ]
		[ VariableType( typeof( Location ), IsArray = false, IsAssignable = true ) ]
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

		// Creates an empty reasons list and returns it without adding anything.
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
			// The base class's values are written first, then these keys; ReadFromStream must read
			// the same keys, including "_NSuseHTTPS" for the useHttps field.
			base.WriteToStream( stream );
			stream.AddValue( "_securityToken", _securityToken );
			stream.AddValue( "notificationServerName", this.notificationServerName );
			stream.AddValue( "_NSuseHTTPS", this.useHttps );


			stream.AddValue( "_canReturnNull", _canReturnNull );

			stream.AddValue( "_resultName", _resultName );

			stream.AddValue( "_user", _user );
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
				// A failed read is ignored, leaving the field unchanged; a null or empty value is
				// later replaced by the SecurityToken getter's default.
				_securityToken = stream.GetString( "_securityToken" );
			}
			catch {}

			// Read only when the key exists; otherwise the field keeps its initial holder.
			if( stream.ContainsValue( "_NSuseHTTPS" ) )
			{
					this.useHttps = (VariableOrValueDataType)stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );
			}

			this.notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( VariableOrValueDataType ) );

			_canReturnNull = stream.GetBoolean( "_canReturnNull" );

			_resultName = stream.GetString( "_resultName" );

			// The input is restored with the non-generic GetValue and cast, like
			// notificationServerName above.
			_user = ( VariableOrValueDataType )stream.GetValue( "_user", typeof( VariableOrValueDataType ) );
		}

		
		public override void Run( JalteZa.Core.Data.IData data )
		{
			try
			{
				// A resolved value of another type fails this cast; a null value passes through to
				// GetLocationForUser.
				User passedUser = ( User )user.GetValue( data );
				
				string notificationserver = NotificationServerName.GetValue( data ) as string;
				bool usesHTTPS = ( bool )UseHTTPS.GetValue( data );
				ProxySecurityToken securityToken = ( ProxySecurityToken )data[SecurityToken];
				ResourceService rs = new ResourceService();

				string varname = ResultVariableName;

				// The variable is assigned before the null check, so it holds null even when the
				// null is then rejected with an exception.
				data[varname] = rs.GetLocationForUser( passedUser , notificationserver, securityToken , usesHTTPS );

				// Example: MethodCanReturnNull true with a null Location returns quietly. If it is
				// false, an exception is created, logged when IsErrorEnabled, and thrown.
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
				// Every failure, including the null rejection above, is logged at debug level by
				// its message and rethrown without losing its stack trace.
				LogDebug( data, exc.Message );
				throw;
			}
		}

		// Declares the variable Run adds, typed Location with false as the third argument, to
		// match the non-array ResultVariableName. The fourth true argument appears only when
		// MethodCanReturnNull is set.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitions = new List<DataDefinition>();
			if( MethodCanReturnNull )
			{
				dataDefinitions.Add( new DataDefinition( ResultVariableName, typeof( Location ), false, true ) );
			}
			else
			{
				dataDefinitions.Add( new DataDefinition( ResultVariableName, typeof( Location ), false ) );
			}

			return dataDefinitions.ToArray();
		}
    }
}
