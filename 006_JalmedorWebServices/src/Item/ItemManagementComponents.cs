/*
 * Two workflow components, one taking GUID inputs and one taking string inputs, move an item into
 * a destination folder by calling MoveItem on an ItemManagementService proxy. Designers set the
 * two inputs, a timeout and an optional explicit URL, which RunValidation checks and
 * WriteToStream/ReadFromStream save and restore under fixed keys. At run time, Run resolves each
 * value against the workflow data and requires a security token from the process. It then attaches
 * the token's credentials to a new proxy, sets the proxy's URL and timeout, and makes the call.
 * Any exception is logged and rethrown, so the workflow still sees the failure.
 */
#region Using

#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Threading;
using JalteZa.Core;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Framework;
using JalteZa.Varieties;
using JalteZa.Components;
using JalteZa.Core.Tokens;
using JalteZa.Core.SchedulerServices;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Enums;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities.Serialization;
using JalteZa.Framework.Components;
using JalteZa.Framework.Utilities.Resources;
using JalteZa.Framework.Utilities.Workflows;
using JalteZa.Core.Adapters.Generic;
using JalteZa.Framework.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using System.ComponentModel.Design;
using System.Resources;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Framework.Utilities.Exceptions;

using JalteZa.Brareza.ASDKGenerator7;

using JalteZa.Core.Compilation;

#endregion




namespace Jalmedor.WebServices.Item
{
	/// <summary>
	/// Component whose inputs are typed as Guid, so both values reach MoveItem as Guid structs.
	/// </summary>
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1)]
	[ComponentName("MoveItemComponent (SMP 7)")]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class MoveItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// The default URL is set only when the designer is hosting the component; at run time Url
		// starts as an empty string-typed value.
		public MoveItemComponent()
		{
			if( DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string sampleUrl = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string url = sampleUrl;
				string[] tokens = url.Split( '/' );

				for(int i = 0; i < tokens.Length; i++)
				{
					if (i == 2)
					{
						tokens[ i ] = "localhost";
					}
				}

				string converted = String.Join( "/", tokens );;
				// This replaces the value assigned just above, so the default a designer sees
				// points at the local machine.
				Url.DefaultValue = converted;
			}
		}

        /// <summary>
        /// Timeout property defined for the WS call.
        /// </summary>
        [VariableType( typeof( int ), false, false )]
        [VariableOrValueNotEmptyRule]
        [Category( "Others" )]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                base.IsValid( true );
            }
        }
		// The timeout defaults to 10000 and Run passes it unchanged to the proxy's Timeout; the
		// not-empty rule on the property keeps designers from clearing it.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		

		#region Inputs

		[VariableType( typeof( Guid ), false, false )]
		[Category( "inputs" )]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set 
			{
				_itemGuid = value; 
				IsValid( true );
			}
		}
		// Usage mode for itemGuid, read by RunValidation and Run; nothing in this class sets it to
		// anything but Unused.
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Unused;
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType( typeof( Guid ) );
		[VariableType( typeof( Guid ), false, false )]
		[Category( "inputs" )]
		public VariableOrValueDataType destinationFolderGuid
		{
			get { return _destinationFolderGuid; }
			set 
			{
				_destinationFolderGuid = value; 
				IsValid( true );
			}
		}
		private WebParamUsageType _usage_Input_destinationFolderGuid = WebParamUsageType.Unused;
		private VariableOrValueDataType _destinationFolderGuid = new VariableOrValueDataType( typeof( Guid ) );

		#endregion Inputs

		#region Outputs
		#endregion Outputs

		#region HEADERS
		#endregion HEADERS

		#region Relative URL settings
		// When false, Run builds the address from the notification server name instead of using
		// Url directly.
		[Category( "relative url" )]
		[PropertyIndex( 0 )]
		[DefaultValue( false )]
        public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		private bool overrideDefaultUrl;

		// HideIfValueIs hides this property while OverrideDefaultUrl is false, because Run only
		// uses it verbatim when the override is on.
		[Category( "relative url" )]
		[PropertyIndex( 1 )]
		[VariableType( typeof( string ), false, false )]
		[HideIfValueIs( "OverrideDefaultUrl", false )]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				base.IsValid( true );
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( string ) );
		#endregion Relative URL settings

		#region ValidationCode
		// Each reason names the property it concerns, so the designer can point at the offending
		// field; an empty list means the component is valid.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();

			if (!_itemGuid.IsFilledIn())
			{
				// An empty input is reported only for Mandatory or Unused usage; any other usage
				// mode adds no reason for it.
				if (_usage_Input_itemGuid == WebParamUsageType.Mandatory)
				{
					list.Add( new InvalidReason( this, "'itemGuid' must be filled in", new string[] { "itemGuid" } ) );
				}
				else if (_usage_Input_itemGuid == WebParamUsageType.Unused)
				{
					// Unused usage with an empty value is a Fatal break, while the Mandatory case
					// above uses the constructor without an explicit level.
					list.Add( new InvalidReason( this, "'itemGuid' is empty", BreakLevel.Fatal, new string[] { "itemGuid" } ) );
				}
			}
			if (!_destinationFolderGuid.IsFilledIn())
			{
				if (_usage_Input_destinationFolderGuid == WebParamUsageType.Mandatory)
				{
					list.Add( new InvalidReason( this, "'destinationFolderGuid' must be filled in", new string[] { "destinationFolderGuid" } ) );
				}
				else if (_usage_Input_destinationFolderGuid == WebParamUsageType.Unused)
				{
					list.Add( new InvalidReason( this, "'destinationFolderGuid' is empty", BreakLevel.Fatal, new string[] { "destinationFolderGuid" } ) );
				}
			}

            // An empty Url only matters when the override is on; with it off, Url is just one of
            // the inputs to the service-URL helper.
            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set",
                                           BreakLevel.Fatal, new string[] { "Url" }));
            }
			return list.GetInvalidReasons();
		}
		#endregion

		#region Component Serialization
		#region Write Override
		// Base state is written first, then each field under a key that ReadFromStream looks up by
		// the same string.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream( stream );
			stream.AddValue( "_Url", _Url );
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue( "_Timeout", _Timeout );

			stream.AddValue( "_usage_Input_itemGuid", _usage_Input_itemGuid );
			stream.AddValue( "_itemGuid", _itemGuid );
			stream.AddValue( "_usage_Input_destinationFolderGuid", _usage_Input_destinationFolderGuid );
			stream.AddValue( "_destinationFolderGuid", _destinationFolderGuid );
		}
		#endregion

		#region Read Override
		// Keys that are checked with ContainsValue are optional: if one is absent, the field keeps
		// its initializer value, such as false for overrideDefaultUrl.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream( stream );
			if (stream.ContainsValue( "_Url" ))
			{
				_Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			}
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
			// _Timeout is read without a presence check, so every stream passed here is expected
			// to contain the "_Timeout" key.
			_Timeout = (VariableOrValueDataType)stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			if (stream.ContainsValue( "_usage_Input_itemGuid" ))
			{
				// The stored usage value itself is not read; if the key is present, the field is
				// set to Unused.
				_usage_Input_itemGuid = WebParamUsageType.Unused;
			}
			if (stream.ContainsValue( "_itemGuid" ))
			{
				_itemGuid = (VariableOrValueDataType)stream.GetValue( "_itemGuid", typeof( VariableOrValueDataType ) );
			}
			if (stream.ContainsValue( "_usage_Input_destinationFolderGuid" ))
			{
				_usage_Input_destinationFolderGuid = WebParamUsageType.Unused;
			}
			if (stream.ContainsValue( "_destinationFolderGuid" ))
			{
				_destinationFolderGuid = (VariableOrValueDataType)stream.GetValue( "_destinationFolderGuid", typeof( VariableOrValueDataType ) );
			}
		}
		#endregion

		#endregion

		#region Run Override

		// Order matters: inputs and settings are resolved and logged first, and the token check
		// comes before the proxy exists, so a missing token fails without any network call.
		public override void Run(IData data)
		{
			try
			{
				// Create the inputs

				#region itemGuid
				object dummy = null;
				
				// The unboxing cast needs GetValue to return a boxed Guid; any other type throws
				// InvalidCastException, which the catch below logs.
				Guid _itemGuid_Val = (Guid)itemGuid.GetValue( data );
				if( _usage_Input_itemGuid != WebParamUsageType.Ignored )
				{
					if( IsDebugEnabled )
					{
						LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "itemGuid", typeof( Guid ).ToString(), _itemGuid_Val ) );
					}
				}
				else
				{
					// Guid is a value type, so this test is always true and Ignored usage makes
					// Run throw here before the dummy assignment is reached.
					if( typeof( Guid ).IsValueType )
					{ 
						throw new Exception( "ValueType webparam cannot be ignored" );								
					}							

					_itemGuid_Val = (Guid)dummy;
				}
				#endregion

				#region destinationFolderGuid
				
				Guid _destinationFolderGuid_Val = (Guid)destinationFolderGuid.GetValue( data );
				if( _usage_Input_destinationFolderGuid != WebParamUsageType.Ignored )
				{
					if( IsDebugEnabled )
					{
						LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "destinationFolderGuid", typeof( Guid ).ToString(), _destinationFolderGuid_Val ) );
					}
				}
				else
				{
					if( typeof( Guid ).IsValueType )
					{ 
						throw new Exception( "ValueType webparam cannot be ignored" );								
					}							

					_destinationFolderGuid_Val = (Guid)dummy;
				}
				#endregion

				// The "as" cast yields null instead of throwing when the resolved value is not a
				// string.
				string nsName = NotificationServerName.GetValue( data ) as string;
				if (this.IsDebugEnabled) LogDebug( data, "nsName = " + nsName);

				string url = (string)Url.GetValue( data );

				bool useHttps = (bool)UseHTTPS.GetValue( data );

				if (this.IsDebugEnabled) LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl );

				if (this.IsDebugEnabled) LogDebug( data, "Url = " + url );

				int timeOut = (int)Timeout.GetValue( data );
				if (this.IsDebugEnabled) LogDebug( data, "Timeout = " + timeOut.ToString() );

				// Credentials come from a token that another component puts into the process data;
				// without one the run stops with the message below.
				ProxySecurityToken securityToken = GetSecurityToken( data );
				if( securityToken == null )
				{
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
				}

				// Create the service
				ItemManagementService ws = new ItemManagementService();

				// Populate the credentials
				securityToken.SetAuthentication(ws);



				// Populate the service with the details
				if( overrideDefaultUrl )
				{
					// With the override on, the resolved Url string is used verbatim as the
					// endpoint.
					ws.Url = url;
				}
				else
				{
					// Otherwise the endpoint comes from the helper, built from the Url value, the
					// notification server name and the HTTPS flag.
					ws.Url = ASDKServiceHelper.GetServiceUrl( url, nsName, useHttps);
				}
				// Set before the call so that it governs the MoveItem request.
				ws.Timeout = timeOut;

				if (this.IsDebugEnabled) LogDebug( data, "Actual Url = " + ws.Url );

				// Make the request call
				ws.MoveItem( _itemGuid_Val, _destinationFolderGuid_Val);

				// Reached only if MoveItem returned without throwing; the call yields nothing for
				// this component to store.
				if (this.IsDebugEnabled) LogDebug( data, "done!" );

			}
			catch( Exception ex )
			{
				// The error is logged only when error logging is enabled, but "throw;" always
				// rethrows the same exception with its original stack trace.
				if ( IsErrorEnabled ) LogError( data, "Exception at Run method with message :" + ex.Message);
				throw;
			}			




		}

		#endregion

		
	}
}

namespace Jalmedor.WebServices.Item
{
	/// <summary>
	/// Same component as MoveItemComponent, except that itemGuid and destinationFolderGuid are
	/// typed as string, so Run can pass null and logs null values.
	/// </summary>
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SP1)]
	[ComponentName("MoveItemComponent1 (SMP 7)")]
	[PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" })]
	public class MoveItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		public MoveItemComponent1()
		{
			if( DesignMode.IsInDesignMode )
			{
				Url.DefaultValue = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string sampleUrl = "http://10.104.127.31/brareza/asdk.ns/ItemManagementService.asmx";
				string url = sampleUrl;
				string[] tokens = url.Split( '/' );

				for(int i = 0; i < tokens.Length; i++)
				{
					if (i == 2)
					{
						tokens[ i ] = "localhost";
					}
				}

				string converted = String.Join( "/", tokens );;
				Url.DefaultValue = converted;
			}
		}

        /// <summary>
        /// Timeout property defined for the WS call.
        /// </summary>
        [VariableType( typeof( int ), false, false )]
        [VariableOrValueNotEmptyRule]
        [Category( "Others" )]
        public VariableOrValueDataType Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                _Timeout = value;
                base.IsValid( true );
            }
        }
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		

		#region Inputs

		// String-typed, so the value handed to MoveItem is whatever text the workflow resolves;
		// nothing here checks that it parses as a GUID.
		[VariableType( typeof( string ), false, false )]
		[Category( "inputs" )]
		public VariableOrValueDataType itemGuid
		{
			get { return _itemGuid; }
			set 
			{
				_itemGuid = value; 
				IsValid( true );
			}
		}
		private WebParamUsageType _usage_Input_itemGuid = WebParamUsageType.Unused;
		private VariableOrValueDataType _itemGuid = new VariableOrValueDataType( typeof( string ) );
		[VariableType( typeof( string ), false, false )]
		[Category( "inputs" )]
		public VariableOrValueDataType destinationFolderGuid
		{
			get { return _destinationFolderGuid; }
			set 
			{
				_destinationFolderGuid = value; 
				IsValid( true );
			}
		}
		private WebParamUsageType _usage_Input_destinationFolderGuid = WebParamUsageType.Unused;
		private VariableOrValueDataType _destinationFolderGuid = new VariableOrValueDataType( typeof( string ) );

		#endregion Inputs

		#region Outputs
		#endregion Outputs

		#region HEADERS
		#endregion HEADERS

		#region Relative URL settings
		[Category( "relative url" )]
		[PropertyIndex( 0 )]
		[DefaultValue( false )]
        public bool OverrideDefaultUrl
		{
			get { return overrideDefaultUrl; }
			set { overrideDefaultUrl = value; }
		}
		private bool overrideDefaultUrl;

		[Category( "relative url" )]
		[PropertyIndex( 1 )]
		[VariableType( typeof( string ), false, false )]
		[HideIfValueIs( "OverrideDefaultUrl", false )]
		public VariableOrValueDataType Url
		{
			get { return _Url; }
			set
			{
				_Url = value;
				base.IsValid( true );
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( string ) );
		#endregion Relative URL settings

		#region ValidationCode
		// Same rules as in MoveItemComponent: with an empty input, Mandatory adds a plain reason,
		// Unused adds a Fatal one, and other modes add none.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();

			if (!_itemGuid.IsFilledIn())
			{
				if (_usage_Input_itemGuid == WebParamUsageType.Mandatory)
				{
					list.Add( new InvalidReason( this, "'itemGuid' must be filled in", new string[] { "itemGuid" } ) );
				}
				else if (_usage_Input_itemGuid == WebParamUsageType.Unused)
				{
					list.Add( new InvalidReason( this, "'itemGuid' is empty", BreakLevel.Fatal, new string[] { "itemGuid" } ) );
				}
			}
			if (!_destinationFolderGuid.IsFilledIn())
			{
				if (_usage_Input_destinationFolderGuid == WebParamUsageType.Mandatory)
				{
					list.Add( new InvalidReason( this, "'destinationFolderGuid' must be filled in", new string[] { "destinationFolderGuid" } ) );
				}
				else if (_usage_Input_destinationFolderGuid == WebParamUsageType.Unused)
				{
					list.Add( new InvalidReason( this, "'destinationFolderGuid' is empty", BreakLevel.Fatal, new string[] { "destinationFolderGuid" } ) );
				}
			}

            if (overrideDefaultUrl && !_Url.IsFilledIn())
            {
                list.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set",
                                           BreakLevel.Fatal, new string[] { "Url" }));
            }
			return list.GetInvalidReasons();
		}
		#endregion

		#region Component Serialization
		#region Write Override
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream( stream );
			stream.AddValue( "_Url", _Url );
            stream.AddValue("overrideDefaultUrl", overrideDefaultUrl);
			stream.AddValue( "_Timeout", _Timeout );

			stream.AddValue( "_usage_Input_itemGuid", _usage_Input_itemGuid );
			stream.AddValue( "_itemGuid", _itemGuid );
			stream.AddValue( "_usage_Input_destinationFolderGuid", _usage_Input_destinationFolderGuid );
			stream.AddValue( "_destinationFolderGuid", _destinationFolderGuid );
		}
		#endregion

		#region Read Override
		// Same key layout and presence checks as in MoveItemComponent, so streams written by
		// either class use identical key names.
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream( stream );
			if (stream.ContainsValue( "_Url" ))
			{
				_Url = (VariableOrValueDataType)stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			}
            if (stream.ContainsValue("overrideDefaultUrl"))
            {
                overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
            }
			// As in the other component, this key is required in the stream.
			_Timeout = (VariableOrValueDataType)stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );

			if (stream.ContainsValue( "_usage_Input_itemGuid" ))
			{
				_usage_Input_itemGuid = WebParamUsageType.Unused;
			}
			if (stream.ContainsValue( "_itemGuid" ))
			{
				_itemGuid = (VariableOrValueDataType)stream.GetValue( "_itemGuid", typeof( VariableOrValueDataType ) );
			}
			if (stream.ContainsValue( "_usage_Input_destinationFolderGuid" ))
			{
				_usage_Input_destinationFolderGuid = WebParamUsageType.Unused;
			}
			if (stream.ContainsValue( "_destinationFolderGuid" ))
			{
				_destinationFolderGuid = (VariableOrValueDataType)stream.GetValue( "_destinationFolderGuid", typeof( VariableOrValueDataType ) );
			}
		}
		#endregion

		#endregion

		#region Run Override

		// Same sequence as in MoveItemComponent: resolve inputs, resolve settings, check the
		// token, then configure the proxy and call MoveItem.
		public override void Run(IData data)
		{
			try
			{
				// Create the inputs

				#region itemGuid
				object dummy = null;
				
				// A reference cast: a null result stays null, while a non-string value throws
				// InvalidCastException.
				string _itemGuid_Val = (string)itemGuid.GetValue( data );
				if( _usage_Input_itemGuid != WebParamUsageType.Ignored )
				{
					if( IsDebugEnabled )
					{
						// A separate message is logged for null, since string inputs can arrive
						// empty here, unlike the Guid version.
						if (_itemGuid_Val != null)
						{
							LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "itemGuid", typeof( string ).ToString(), _itemGuid_Val ) );
						}
						else
						{
							LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "itemGuid", typeof( string ).ToString() ) );
						}
					}
				}
				else
				{
					// string is not a value type, so Ignored usage skips the throw and sends null
					// to MoveItem.
					if( typeof( string ).IsValueType )
					{ 
						throw new Exception( "ValueType webparam cannot be ignored" );								
					}							

					_itemGuid_Val = (string)dummy;
				}
				#endregion

				#region destinationFolderGuid
				
				string _destinationFolderGuid_Val = (string)destinationFolderGuid.GetValue( data );
				if( _usage_Input_destinationFolderGuid != WebParamUsageType.Ignored )
				{
					if( IsDebugEnabled )
					{
						if (_destinationFolderGuid_Val != null)
						{
							LogDebug( data, string.Format( "Param {0} of type = {1} and value = {2}", "destinationFolderGuid", typeof( string ).ToString(), _destinationFolderGuid_Val ) );
						}
						else
						{
							LogDebug( data, string.Format( "Param {0} of type = {1} and value is NULL", "destinationFolderGuid", typeof( string ).ToString() ) );
						}
					}
				}
				else
				{
					if( typeof( string ).IsValueType )
					{ 
						throw new Exception( "ValueType webparam cannot be ignored" );								
					}							

					_destinationFolderGuid_Val = (string)dummy;
				}
				#endregion

				// The server name is only used when the override is off, but it is resolved and
				// logged in either case.
				string nsName = NotificationServerName.GetValue( data ) as string;
				if (this.IsDebugEnabled) LogDebug( data, "nsName = " + nsName);

				string url = (string)Url.GetValue( data );

				bool useHttps = (bool)UseHTTPS.GetValue( data );

				if (this.IsDebugEnabled) LogDebug( data, "overrideDefaultUrl = " + overrideDefaultUrl );

				if (this.IsDebugEnabled) LogDebug( data, "Url = " + url );

				int timeOut = (int)Timeout.GetValue( data );
				if (this.IsDebugEnabled) LogDebug( data, "Timeout = " + timeOut.ToString() );

				ProxySecurityToken securityToken = GetSecurityToken( data );
				if( securityToken == null )
				{
					throw new Exception( "This process requires a Create...Token component to provide credentials for access to the Notification Server." );
				}

				// Create the service
				ItemManagementService ws = new ItemManagementService();

				// Populate the credentials
				securityToken.SetAuthentication(ws);



				// Populate the service with the details
				if( overrideDefaultUrl )
				{
					// Verbatim endpoint when the override is on, as in MoveItemComponent.
					ws.Url = url;
				}
				else
				{
					// The helper's address is used otherwise, so Url, the server name and the
					// HTTPS flag together decide where the request goes.
					ws.Url = ASDKServiceHelper.GetServiceUrl( url, nsName, useHttps);
				}
				ws.Timeout = timeOut;

				if (this.IsDebugEnabled) LogDebug( data, "Actual Url = " + ws.Url );

				// Make the request call
				ws.MoveItem( _itemGuid_Val, _destinationFolderGuid_Val);

				if (this.IsDebugEnabled) LogDebug( data, "done!" );

			}
			catch( Exception ex )
			{
				// The error is logged when enabled and then rethrown unchanged, so callers still
				// get the original exception.
				if ( IsErrorEnabled ) LogError( data, "Exception at Run method with message :" + ex.Message);
				throw;
			}			




		}

		#endregion

		
	}
}
