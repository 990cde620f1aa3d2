/*
 * Deletes one item through the ItemManagementService proxy, with the item identifier held as a
 * string that may be null. Designers set the identifier, the timeout and an optional URL override
 * as property values. RunValidation reports missing values, and WriteToStream and ReadFromStream
 * keep them under fixed keys. Run resolves each value against the workflow data, authenticates a
 * new proxy with the base class's security token, picks the endpoint URL and calls DeleteItem.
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
	///		DeleteItemComponent1
	/// </summary>
	[ComponentImage( "BrarezaComponent.png", typeof( Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent ))]
	[ComponentName( "DeleteItemComponent1 (SMP 7)" )] 
	[PropertyPageOrder( new string[]{"Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"} )]
	[PropertyPageJoin( "Configuration", new string[]{"relative url", "headers", "inputs", "outputs"} )]
	[PropertyPageJoin( "Params Usage", new string[]{"input params", "output params"} )]
	[PropertyPageJoin( "Advanced", new string[]{"Others"} )] 
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class DeleteItemComponent1 : BaseBrarezaSinglePathWSComponent, IStorable
	{
		// When true, Run sends the call to the resolved Url unchanged. When false, the service
		// helper builds the endpoint from Url, the server name and the HTTPS flag.
		private bool	overrideDefaultUrl = false;
		// Value assigned to the proxy's Timeout in Run; it starts at 10000 and the not-empty rule
		// applies to it.
		private VariableOrValueDataType		_Timeout = new VariableOrValueDataType( typeof(System.Int32), 10000);
		// Decides whether an empty itemGuid gives a blocking reason, a NoBreak reason or none, and
		// whether Run keeps the resolved string.
		private WebParamUsageType	_usage_Input_itemGuid = WebParamUsageType.DefaultEmpty;
		// The identifier is typed as a string here, so it can be null and reaches DeleteItem
		// without any conversion.
		private VariableOrValueDataType		_itemGuid = new VariableOrValueDataType( typeof(string));
		private VariableOrValueDataType		_Url = new VariableOrValueDataType( typeof(System.String));

		// In design mode only, the Url default becomes the service address with its host part
		// replaced by localhost.
		public DeleteItemComponent1()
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
				// Storing a new value is followed by IsValid(true), so validity is evaluated again
				// with the changed setting.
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
		[ VariableType(typeof(string)) ]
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
			
			// When itemGuid is not filled in, Required produces a blocking reason, DefaultEmpty
			// produces a NoBreak one, and other usages add nothing.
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

			// Url only needs to be filled in when the override is set, because it is then the
			// complete endpoint.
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
			// The base class writes its state before these fields, and the key names must match
			// the ones ReadFromStream looks for.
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
			
			// A key missing from the stream leaves the corresponding field at its initialised
			// default instead of failing.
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
			
				// The resolved value is cast to string, so a null result stays null rather than
				// throwing.
				string	itemGuidTempVar = ( string )this.itemGuid.GetValue( data );

				if(this._usage_Input_itemGuid != WebParamUsageType.Ignored)
				{
					if(IsDebugEnabled)
					{
						// A null identifier gets its own debug message instead of being formatted
						// into the value text.
						if(itemGuidTempVar != null)
							LogDebug( data, String.Format( "Param {0} of type = {1} and value = {2}", "itemGuid", typeof( string ), itemGuidTempVar));
						else
							LogDebug( data, String.Format( "Param {0} of type = {1} and value is NULL", "itemGuid", typeof( string )));
					}
				}
				else
				{
					// string is a reference type, so this check never throws, and the Ignored
					// usage replaces the identifier with null.
					if(typeof( string ).IsValueType) throw new Exception("ValueType webparam cannot be ignored");
					itemGuidTempVar = (string) ignoredValue;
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
				
				// With no token from the base class, the proxy cannot be authenticated, so Run
				// fails before any network call.
				if (proxyToken == null) throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");

				ItemManagementService webService = new ItemManagementService();
				proxyToken.SetAuthentication(webService);

			
				// With the override off, Url acts only as an input to the helper, which combines
				// it with nsName and useHttps.
				if(this.overrideDefaultUrl) webService.Url = Url;
				else webService.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(Url, nsName, useHttps);

				webService.Timeout = Timeout;

				if(IsDebugEnabled) LogDebug( data, ("Actual Url = " + webService.Url));

				webService.DeleteItem( itemGuidTempVar );


				if(IsDebugEnabled) LogDebug( data, "done!");
			}
			catch(Exception ex)
			{
				// The error is logged with its message, and a bare throw rethrows the same
				// exception to the caller.
				if(IsErrorEnabled) LogError( data, "Exception at Run method with message :" + ex.Message);
				throw;
			}
		}
	}
}
