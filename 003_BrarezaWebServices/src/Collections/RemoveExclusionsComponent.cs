/*
 * Removes inclusions for a collection item by calling the collection management web service once.
 * Designer-set properties hold the collection item identifier string, the item identifier string,
 * the timeout and the URL settings. RunValidation checks these settings, and WriteToStream and
 * ReadFromStream save and load them under fixed keys. Run resolves each setting against the data
 * bus and logs it. It then builds an authenticated CollectionManagementService proxy and calls
 * RemoveExclusions, logging any failure and rethrowing it.
 */
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Exceptions;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Brareza.ASDKGenerator.Data.DataTypes;
using JalteZa.Components.Default.Security;

namespace Brareza.WebServices.Collections
{
	/// <summary>
	/// Remove the relationship between the indicated collection item and the indicated collection item the given search data rows.
	/// </summary>
	[ComponentCategory( "Brareza.Web Services.Collections" ), ComponentName( "RemoveExclusion" ), ComponentImage( "BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) ), PropertyPageJoin( "Configuration", new string[] { "relative url", "headers", "inputs", "outputs" } ), PropertyPageJoin( "Advanced", new string[] { "Others" } ), PropertyPageJoin( "Params Usage", new string[] { "input params", "output params" } ), PropertyPageOrder( new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" } )]
	[Serializable]
	public class RemoveExclusionsComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, Run uses the resolved Url as the complete service address. When false, Url,
		// the Notification Server name and the HTTPS flag go to ASDKServiceHelper.GetServiceUrl
		// instead. RunValidation requires Url only when this is true.
		private bool overrideDefaultUrl = false;
		#region Public properties

		#region General properties

		/// <summary>
		/// Gets or sets the timeout for the call (in milliseconds). The default value is 10000. Range: >0
		/// </summary>
		[Category( "Others" ), VariableType( typeof( System.Int32 ), false ), VariableOrValueNotEmptyRule]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				this._Timeout = value;
				this.IsValid( true );
			}
		}
		// Starts at 10000 and is assigned to the proxy's Timeout in Run. Run casts the resolved
		// value straight to Int32, so it must produce an integer at run time.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType( typeof( System.Int32 ), 10000 );


		#endregion

		#region Params Usage
		// The usage mode steers both validation and Run. With Input or Use, an empty value adds a
		// validation reason; with Ignore, Run throws for this parameter because Guid is a value
		// type. In this class only ReadFromStream assigns it, and it assigns Input.
		private WebParamUsageType _usage_Input_collectionItemGuid = WebParamUsageType.Input;

		// Same usage rules as above, but String is a reference type, so Ignore in Run sends null
		// to the service instead of throwing.
		private WebParamUsageType _usage_Input_itemGuids = WebParamUsageType.Input;

		#endregion

		#region Inputs

		/// <summary>
		/// Gets or sets the collectionItemGuid
		/// </summary>
		[Category( "inputs" )]
		[VariableType( typeof( System.Guid ), false )]
		public VariableOrValueDataType collectionItemGuid
		{
			get
			{
				return _collectionItemGuid;
			}
			set
			{
				_collectionItemGuid = value;
				this.IsValid( true );
			}
		}
		// Run casts the resolved value directly to Guid, so a variable that yields anything else
		// fails with an invalid cast.
		private VariableOrValueDataType _collectionItemGuid = new VariableOrValueDataType( typeof( System.Guid ) );

		/// <summary>
		/// Gets or sets the itemGuids
		/// </summary>
		[Category( "inputs" )]
		[VariableType( typeof( System.String ), false )]
		public VariableOrValueDataType itemGuids
		{
			get
			{
				return _itemGuids;
			}
			set
			{
				_itemGuids = value;
				this.IsValid( true );
			}
		}
		// Passed to the service as one string; nothing here splits or parses it.
		private VariableOrValueDataType _itemGuids = new VariableOrValueDataType( typeof( System.String ) );

		#endregion

		#region URL

		/// <summary>
		/// If true, the url is fully specified else it is relative to the Notification Server.
		/// </summary>
		[Category( "relative url" ), PropertyIndex( 0 ), DefaultValue(false)]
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
		/// The URL for the web service
		/// </summary>
		[Category( "relative url" ), PropertyIndex( 1 ), VariableType( typeof( System.String ), false ), HideIfValueIs("OverrideDefaultUrl", false)]
		public VariableOrValueDataType Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				this._Url = value;
				this.IsValid( true );
			}
		}
		// Starts empty; the constructor sets only its DefaultValue, and only in design mode.
		private VariableOrValueDataType _Url = new VariableOrValueDataType( typeof( System.String ) );

		#endregion

		#endregion

		#region Constructor
		public RemoveExclusionsComponent()
		{
			// A default URL is filled in only inside the designer, so runtime instances keep Url
			// empty unless it is configured or read from a stream.
			if (DesignMode.IsInDesignMode)
			{
				// This default is overwritten a few steps later by the same URL with its host
				// replaced.
				this.Url.DefaultValue = @"http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx";
				//Converted the host of the default url to localhost
				var array = ("http://203.0.113.10/brareza/asdk.ns/CollectionManagementService.asmx").Split(new char[]{'/'});
				// Splitting on '/' puts the scheme with its colon at index 0, an empty string at
				// index 1 from the double slash, and the host at index 2. Only that host segment
				// becomes localhost, and joining with '/' rebuilds the URL with its path
				// unchanged.
				for (int i = 0; i < array.Length; i++)
				   if (i == 2)
				   {
					   array[i] = "localhost";
				   }
				var tempUrl = String.Join("/", array);
				this.Url.DefaultValue = tempUrl;
			}
		}

		#endregion

		#region Validation
		///<summary>
		/// Validate the current component's properties.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Each of the three checks adds at most one reason, so at most three reasons are
			// returned.
			InvalidReasonsList invalidReasons = new InvalidReasonsList( );

			if( !this._collectionItemGuid.IsFilledIn() )
			{
				// With Use, the reason is added without a break level, while Input marks it
				// CannotRun. Ignore adds nothing even when the value is empty.
				if( this._usage_Input_collectionItemGuid == WebParamUsageType.Use )
				{
					invalidReasons.Add( new InvalidReason( this, "'collectionItemGuid' must be filled in", new string[] { "collectionItemGuid" } ) );
				}
				else if( this._usage_Input_collectionItemGuid == WebParamUsageType.Input )
				{
					invalidReasons.Add( new InvalidReason( this, "'collectionItemGuid' is empty", BreakLevel.CannotRun, new string[] { "collectionItemGuid" } ) );
				}
			}

			if( !this._itemGuids.IsFilledIn() )
			{
				if( this._usage_Input_itemGuids == WebParamUsageType.Use )
				{
					invalidReasons.Add( new InvalidReason( this, "'itemGuids' must be filled in", new string[] { "itemGuids" } ) );
				}
				else if( this._usage_Input_itemGuids == WebParamUsageType.Input )
				{
					invalidReasons.Add( new InvalidReason( this, "'itemGuids' is empty", BreakLevel.CannotRun, new string[] { "itemGuids" } ) );
				}
			}

			// Url is required only when overriding; otherwise Run passes Url, even when empty, to
			// GetServiceUrl.
			if(overrideDefaultUrl && !this._Url.IsFilledIn())
			{
				invalidReasons.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.CannotRun, new string[] { "Url" } ) );
			}
			return invalidReasons.GetInvalidReasons();
		}

		#endregion

		#region IStorable Implementation and Deprecations/Upgrades

		// Base state is written first, then each setting under a key that ReadFromStream looks up
		// by the same name. Renaming a key here would stop saved components from restoring that
		// setting.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Write the base url
			stream.AddValue( "_Url", this._Url );
			stream.AddValue( "overrideDefaultUrl", overrideDefaultUrl );
			stream.AddValue( "_Timeout", this._Timeout );
			
			stream.AddValue( "_usage_Input_collectionItemGuid", this._usage_Input_collectionItemGuid );
			stream.AddValue( "_collectionItemGuid", this._collectionItemGuid );
			stream.AddValue( "_usage_Input_itemGuids", this._usage_Input_itemGuids );
			stream.AddValue( "_itemGuids", this._itemGuids );
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Base state is read before this component's own keys, in the same order as writing.
			// Url, the override flag and both inputs are read only when present and otherwise keep
			// their field initializers, but _Timeout is read without a presence check.
			base.ReadFromStream(stream);
			// Read the base url
			if( stream.ContainsValue( "_Url" ) ) this._Url = ( VariableOrValueDataType )stream.GetValue( "_Url", typeof( VariableOrValueDataType ) );
			
			if( stream.ContainsValue( "overrideDefaultUrl" ) ) overrideDefaultUrl =  stream.GetValue<bool>( "overrideDefaultUrl" );
			this._Timeout = ( VariableOrValueDataType )stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ) );
			
			// Deprecation/Upgrade WebParamUsageType Output to Input
			if( stream.ContainsValue( "_usage_Input_collectionItemGuid" ) )
			{
				this._usage_Input_collectionItemGuid = WebParamUsageType.Input;
			}
			if( stream.ContainsValue( "_collectionItemGuid" ) )
			{
				this._collectionItemGuid = ( VariableOrValueDataType )stream.GetValue( "_collectionItemGuid", typeof( VariableOrValueDataType ) );
			}
			// Deprecation/Upgrade WebParamUsageType Output to Input
			if( stream.ContainsValue( "_usage_Input_itemGuids" ) )
			{
				this._usage_Input_itemGuids = WebParamUsageType.Input;
			}
			if( stream.ContainsValue( "_itemGuids" ) )
			{
				this._itemGuids = ( VariableOrValueDataType )stream.GetValue( "_itemGuids", typeof( VariableOrValueDataType ) );
			}
		}

		#endregion

		#region Running
		///<summary>
		/// Calls the web method setup by the component to put into the data bus.
		/// </summary>
		public override void Run( IData data )
		{
			// The try covers every step from resolving inputs to the service call. Any failure is
			// logged once at error level and rethrown with a bare throw, which keeps the original
			// stack trace.
			try
			{
				// Null placeholder that blanks out an ignored parameter.
				object empty = null;
				var collectionItemGuidConverted = (System.Guid)((VariableOrValueDataType)this.collectionItemGuid).GetValue(data);

				// typeof(Guid).IsValueType is always true, so choosing Ignore here always throws
				// and never sends a blank Guid.
				if (_usage_Input_collectionItemGuid != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled)
					{
						this.LogDebug(data, "Param " + "collectionItemGuid" + " of type = " + (typeof(System.Guid)) + " and value = " + collectionItemGuidConverted);
					}
				}
				else
				{

					if (typeof(System.Guid).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					collectionItemGuidConverted = (System.Guid)empty;

				}
				// A null string is accepted here and logged as NULL rather than rejected.
				var itemGuidsConverted = (System.String)((VariableOrValueDataType)this.itemGuids).GetValue(data);

				if (_usage_Input_itemGuids != WebParamUsageType.Ignore)
				{
					if (this.IsDebugEnabled)
					{
						if (itemGuidsConverted != null)
						{
							this.LogDebug(data, "Param " + "itemGuids" + " of type = " + (typeof(System.String)) + " and value = " + itemGuidsConverted);
						}
						else this.LogDebug(data, "Param " + "itemGuids" + " of type = " + (typeof(System.String)) + " and value is NULL");
					}
				}
				else
				{

					if (typeof(System.String).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					itemGuidsConverted = (System.String)empty;

				}

				// The name is read with 'as string', so a non-string value becomes null instead of
				// throwing.
				var nsName = this.NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled) this.LogDebug(data, "nsName = " + nsName);

				var Url = (System.String)((VariableOrValueDataType)this.Url).GetValue(data);

				// UseHTTPS and NotificationServerName come from the base class and affect the
				// address only when overrideDefaultUrl is false.
				var usehttps = (bool)((VariableOrValueDataType)this.UseHTTPS).GetValue(data);
				
				if (this.IsDebugEnabled) this.LogDebug(data, "overrideDefaultUrl = " + overrideDefaultUrl);
				if (this.IsDebugEnabled) this.LogDebug(data, "Url = " + Url);

				var timeout = (System.Int32)((VariableOrValueDataType)this.Timeout).GetValue(data);
				if (this.IsDebugEnabled) this.LogDebug(data, "Timeout = " + timeout.ToString());

				// The token is taken from the data bus. Without one, Run stops before any proxy is
				// created.
				ProxySecurityToken token = GetSecurityToken(data);
				if (token == null)
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				
				
				CollectionManagementService svc = new CollectionManagementService();
				

				// Authentication is applied first, then the URL and timeout; the service is not
				// contacted until RemoveExclusions is called.
				token.SetAuthentication( svc );
				if(overrideDefaultUrl)
				{
					svc.Url = Url;
				}
				else
				{
					// With override off, Url acts as the part that the helper combines with the
					// server name and HTTPS flag.
					svc.Url = ASDKServiceHelper.GetServiceUrl(Url, nsName, usehttps);
				}
				svc.Timeout= timeout;

				if (this.IsDebugEnabled) this.LogDebug(data, "Actual Url = " + svc.Url);
				
				
				// Nothing from this call is kept, so Run places no output on the data bus.
				svc.RemoveExclusions(collectionItemGuidConverted, itemGuidsConverted);
				

				if (this.IsDebugEnabled) this.LogDebug(data, "done!");
			}
			catch (Exception err)
			{
				if (this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + err.Message);
				}

				throw;
			}
		}
		#endregion
	}
}
