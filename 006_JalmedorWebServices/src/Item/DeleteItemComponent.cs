/*
 * Deletes one item through the ItemManagementService proxy, with the item identifier held as a
 * Guid. Designers set the identifier, the timeout and an optional URL override as property values.
 * RunValidation reports any missing values, and WriteToStream and ReadFromStream save and restore
 * those values by key. At run time, Run resolves each value against the workflow data,
 * authenticates a new proxy with the base class's security token, chooses the endpoint URL and
 * calls DeleteItem.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Components.Default;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
	
namespace Jalmedor.WebServices.Item
{
	/// <summary>
	///		DeleteItemComponent
	/// </summary>
	[ComponentImage( "BrarezaComponent.png", typeof( Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent ))]
	[ComponentName( "DeleteItemComponent (SMP 7)" )] 
	[PropertyPageOrder( new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"} )]
	[PropertyPageJoin( "Configuration", new string[]{"relative url", "headers", "inputs", "outputs"} )]
	[PropertyPageJoin( "Params Usage", new string[]{"input params", "output params"} )]
	[PropertyPageJoin( "Advanced", new string[]{"Others"} )] 
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class DeleteItemComponent : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, Run uses the resolved Url as the full endpoint. When false, Url is passed
		// along with the server name and HTTPS flag to the service helper, which builds the
		// endpoint.
		private bool	overrideDefaultUrl = false;
		// Value assigned to the proxy's Timeout in Run; it starts at 10000 and must not be empty.
		private VariableOrValueDataType		_Timeout = new VariableOrValueDataType( typeof(System.Int32), 10000);
		// Controls how RunValidation treats an empty itemGuid and whether Run uses the resolved
		// identifier; it starts as DefaultEmpty.
		private WebParamUsageType	_usage_Input_itemGuid = WebParamUsageType.DefaultEmpty;
		private VariableOrValueDataType		_itemGuid = new VariableOrValueDataType( typeof(System.Guid));
		private VariableOrValueDataType		_Url = new VariableOrValueDataType( typeof(System.String));

		// The Url default is seeded only in design mode, using the service address with its host
		// swapped for localhost.
		public DeleteItemComponent()
		{
			if(JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
			{
				const string webServiceUrl = @"http://203.0.113.10/brareza/asdk.ns/ItemManagementService.asmx";
				this.Url.DefaultValue = webServiceUrl;

				string[] words = webServiceUrl.Split('/');
				for (int i = 0; i < words.Length; ++i) if(i == 2) words[i] = @"localhost";
				string defaultUrl = string.Join("/", words);

				this.Url.DefaultValue = defaultUrl;
			}	
		}

		# region Others part

		[ VariableOrValueNotEmptyRule]
		[ Category( "Others" )]
		[ VariableType( typeof( int ))]
		public VariableOrValueDataType Timeout
		{
			set
			{
				this._Timeout = value;
				// Each setter stores the new value and then calls IsValid(true), so the
				// component's validity is checked again.
				this.IsValid(true);
			}
			get
			{
				return this._Timeout;
			}
		}

		# endregion


		# region inputs part
		[ Category( "inputs" )]
		[ VariableType(typeof(Guid)) ]
		public VariableOrValueDataType itemGuid
		{
			set
			{
				this._itemGuid = value;
				this.IsValid(true);
			}
			get
			{
				return this._itemGuid;
			}
		}
		# endregion

		# region relative url part
		/// <summary>
		/// Get/Set the default Url value [ default = false]
		/// </summary>		
		[ Category( "relative url" )]
		[ DefaultValue( false )]
		[ PropertyIndex( 0 )]
		public bool OverrideDefaultUrl
		{
			set
			{
				this.overrideDefaultUrl = value;
			}
			get
			{
				return this.overrideDefaultUrl;
			}
		}
	
		/// <summary>
		/// Set the Url override
		/// </summary>
		[ Category( "relative url" )]
		[ VariableType( typeof( string ))]
		[ JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("OverrideDefaultUrl", false)]
		[ PropertyIndex( 1 )]
		public VariableOrValueDataType Url
		{
			set
			{
				this._Url = value;
				this.IsValid(true);
			}
			get
			{
				return this._Url;
			}
		}
		# endregion




		/// <summary>
		/// Do all the check for validation (if needed)
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			// An unfilled itemGuid is a blocking reason under Required and a NoBreak reason under
			// DefaultEmpty. Under any other usage it is not reported.
			if(!this._itemGuid.IsFilledIn())
			{
				if(this._usage_Input_itemGuid == WebParamUsageType.Required)
				{
					invalidReasons.Add( new InvalidReason( this, "'itemGuid' must be filled in", new string[]{ "itemGuid" } ));
				}
				else if(this._usage_Input_itemGuid == WebParamUsageType.DefaultEmpty)
				{
					invalidReasons.Add( new InvalidReason( this, "'itemGuid' is empty", JalteZa.Framework.BreakLevel.NoBreak, new string[]{ "itemGuid" } ));
				}
			}

			// Url is checked only when the override is on, because only then must it hold the
			// whole endpoint; if it is missing, the reason is NoBreak.
			if(this.overrideDefaultUrl)
			{
				if ( ! this._Url.IsFilledIn() )
					invalidReasons.Add( new InvalidReason( this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", JalteZa.Framework.BreakLevel.NoBreak, new string[]{"Url"} ));
			}
			return invalidReasons.GetInvalidReasons();
		}
		

		/// <summary>
		/// IStorable implementation
		/// </summary>
		public override void WriteToStream( ObjectWriteStream stream )
		{
			// The base state is written first, and every key written here is the name
			// ReadFromStream looks up.
			base.WriteToStream( stream );
			stream.AddValue( "_Url", _Url );
			stream.AddValue( "overrideDefaultUrl", this.overrideDefaultUrl );
			stream.AddValue( "_Timeout", _Timeout );
			stream.AddValue( "_usage_Input_itemGuid", _usage_Input_itemGuid );
			stream.AddValue( "_itemGuid", _itemGuid );
		}

		/// <summary>
		/// IStorable implementation
		/// </summary>
		public override void ReadFromStream( ObjectReadStream stream )
		{
			base.ReadFromStream( stream );
			
			// Keys are tested before reading, so a stream that lacks one leaves that field at its
			// initialised default.
			if( stream.ContainsValue( "_Url" ))
			{
				_Url = ( VariableOrValueDataType )stream.GetValue( "_Url", typeof( VariableOrValueDataType ));
			}
			if( stream.ContainsValue( "overrideDefaultUrl" ))
			{
				this.overrideDefaultUrl = stream.GetValue< bool >( "overrideDefaultUrl" );
			}

			this._Timeout = ( VariableOrValueDataType )stream.GetValue( "_Timeout", typeof( VariableOrValueDataType ));
			if( stream.ContainsValue( "_usage_Input_itemGuid" ))
			{
				this._usage_Input_itemGuid = WebParamUsageType.DefaultEmpty;
			}
			if( stream.ContainsValue( "_itemGuid" ))
			{
				_itemGuid = ( VariableOrValueDataType )stream.GetValue( "_itemGuid", typeof( VariableOrValueDataType ));
			}
		}

		/// <summary>
		/// Run the web method
		/// </summary>
		public override void Run( JalteZa.Core.Data.IData data)
		{
			try
			{
				object ignoredValue = null;
			
				// The value is cast straight to Guid, so the variable or value must resolve to a
				// Guid at run time.
				System.Guid	itemGuidTempVar = ( System.Guid )this.itemGuid.GetValue( data );

				if(this._usage_Input_itemGuid != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						LogDebug( data, String.Format( "Param {0} of type = {1} and value = {2}", "itemGuid", typeof( System.Guid ), itemGuidTempVar));
					}
				}
				else
				{
					// Guid is a value type, so choosing the Ignored usage always ends here with an
					// exception.
					if(typeof( System.Guid ).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					itemGuidTempVar = (System.Guid) ignoredValue;
				}
				string    nsName = this.NotificationServerName.GetValue(data) as string;

				if(IsDebugEnabled) LogDebug( data, ("nsName = " + nsName));

				string	 Url = ( string )this.Url.GetValue( data );
				bool useHttps = ( bool )this.UseHTTPS.GetValue( data );
				if(IsDebugEnabled) LogDebug( data, ("overrideDefaultUrl = " + this.overrideDefaultUrl));
				if(IsDebugEnabled) LogDebug( data, ("Url = " + Url));

				int	  Timeout = ( int )this.Timeout.GetValue( data );
				if(IsDebugEnabled) LogDebug( data, ("Timeout = " + Timeout.ToString()));

				JalteZa.Components.Default.Security.ProxySecurityToken proxyToken = base.GetSecurityToken(data);
				
				// Run stops before building the proxy when no token is available, because the call
				// cannot be authenticated without one.
				if (proxyToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService webService = new ItemManagementService();
				proxyToken.SetAuthentication(webService);

			
				// For example, with the override off, the helper receives Url, nsName and useHttps
				// and returns the endpoint that is logged as the actual Url.
				if(this.overrideDefaultUrl) webService.Url = Url;
				else webService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(Url, nsName, useHttps);

				webService.Timeout = Timeout;

				if(IsDebugEnabled) LogDebug( data, ("Actual Url = " + webService.Url));

				webService.DeleteItem( itemGuidTempVar );


				if(IsDebugEnabled) LogDebug( data, "done!");
			}
			catch(Exception ex)
			{
				// The message is logged, and a bare throw passes the same exception on to the
				// caller with its stack trace.
				if(IsErrorEnabled) LogError( data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
