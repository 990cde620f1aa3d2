/*
 * Workflow step that fetches the status of one fixed asset, named by a Guid, through
 * ElroLia.ResourceService and places the returned FixedAssetStatusResourceType in a named workflow
 * variable. The asset id and the connection settings are constant-or-variable holders.
 * WriteToStream and ReadFromStream save and restore them under matching keys, and Run resolves
 * them against the run's IData. The server, HTTPS flag and token variable default to "[Global]"
 * variables when left unset. GetAddedData publishes the result variable's name and type to later
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Attributes;
using JalteZa.Core.Context;
using JalteZa.Core.Attributes.Testing;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.DesignerHelpers;
using JalteZa.Core.Environment;
using JalteZa.Core.Management;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using ElroLia;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;
using JalteZa.Framework.PropertyHolders;
using JalteZa.Framework.InternalProperties;
using JalteZa.Framework.PropertyHolders.Internal;
using Alvovio.Workflow.Core;
namespace Brareza.ResourceComponents
{

			
	/// <summary>
    /// Gets status for the asset id specified.
	/// </summary>
	[Serializable()]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[ComponentImage("AlvovioComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetStatusForAssetByIdComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Declares		
		[PropertyIndex(1), DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string)   , false)]
		/// <summary>
        /// Notification server that we want to connect to.
		/// </summary>
		public VariableOrValueDataType NotificationServerName 
	    {
			// Recreates a null holder and binds an empty one to "[Global].NotificationServer";
			// because WriteToStream saves the field, this binding is stored only if the getter ran
			// before the save.
			get 
	        {
			    if( this.notificationServerName == null ) 
	            {
					this.notificationServerName = new VariableOrValueDataType( typeof(string)   );
		        }
		
			    if( !this.notificationServerName.IsFilledIn() ) 
	            {
					this.notificationServerName.Variables.Add( "[Global].NotificationServer" );
		        }
	
		        return this.notificationServerName;
	        }
	
		    set 
	        {
				this.notificationServerName = value;
	        }
	    }
		
		[PropertyIndex(2), DisplayName("Use HTTPS"), Category("NS Config"), VariableType(typeof(bool)   , false)]
		/// <summary>
        /// Whether the notification server is reached over HTTPS.
		/// </summary>
		public VariableOrValueDataType UseHTTPS 
	    {
			// An unset flag is bound to "[Global].NSUsesHTTPS" on first read, and Run then unboxes
			// that variable's resolved value as a bool.
			get 
	        {
			    if( this.useHttps == null ) 
	            {
					this.useHttps = new VariableOrValueDataType( typeof(bool)   );
		        }
		
			    if( !this.useHttps.IsFilledIn() ) 
	            {
					this.useHttps.Variables.Add( "[Global].NSUsesHTTPS" );
		        }
	
		        return this.useHttps;
	        }
	
		    set 
	        {
				this.useHttps = value;
	        }
	    }
				
		[PropertyIndex(1), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)), Category("Authentication")]
		/// <summary>
        /// Get/Set the variable name for where we hold our auth token
		/// </summary>
		public string SecurityToken 
	    {
	        get 
	        {
	            // Null or empty falls back to "[Global].NSAuthenticationToken"; this is the name
	            // of the variable that Run reads, not the token itself.
	            if( string.IsNullOrEmpty( this._securityToken ) ) 
	            {
	                this._securityToken = "[Global].NSAuthenticationToken";
	            }
	            return this._securityToken;
	        }
	        set 
	        {
	            this._securityToken = value;
	            this.IsValid( true );
	        }
	    }
		
		#endregion		
		#region Input
		[VariableType( typeof(System.Guid)), Category("Input")]
		/// <summary>
        /// The asset id to look for.
		/// </summary>
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public VariableOrValueDataType assetId 
	    {
	        get 
	        {
	            // Starts as an empty Guid holder from the field initializer; Run unboxes its
	            // resolved value, so an unset or null id throws there rather than reaching the
	            // service.
	            return this._assetId;
	        }
	        set 
	        {
	            this._assetId = value;
	            this.IsValid( true );
	        }
	    }
		
		#endregion
		#region Output
	
		[Category("output")]
		/// <summary>
        /// True/False if we can return null.
		/// </summary>
		public bool MethodCanReturnNull 
	    {
			get 
        	{
				// Decides whether Run returns quietly or throws on a null service result, and
				// whether GetAddedData passes its fourth argument for the result variable.
				return this._canReturnNull;
        	}
	
	        set 
        	{
	           this._canReturnNull = value;
        	}
    	}

		[VariableType(typeof(FixedAssetStatusResourceType),false,true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		/// <summary>
        /// This is the ResultVariable that will be populated with data from the remote NS server.
		/// </summary>
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName 
	    {
	        get 
	        {
	            // Key under which Run stores the service result; defaults to
	            // "GetStatusForAssetById_Result".
	            return this._resultName;
	        }
	        set 
	        {
	            this._resultName = value;
	            this.IsValid( true );
	        }
	    }
		#endregion
		#region Not Used	
		#endregion
		
		#region Validate Life Cycle
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			return list.GetInvalidReasons();
		}
	
		#endregion
		#region Stream Life Cycle
		/// <summary>
        /// Writes this component to a stream
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Keys written here must match those read in ReadFromStream; the HTTPS holder is
			// stored as "_NSuseHTTPS" rather than under its field name.
			base.WriteToStream(stream);
	
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_assetId", this._assetId);
		}
	
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token key is ignored; the field stays null and the getter
			// supplies the global token variable.
			try { this._securityToken = stream.GetString("_securityToken"); }
			catch{}
			// Without this key the field keeps its initializer holder, which the UseHTTPS getter
			// binds to the global HTTPS variable.
			if( stream.ContainsValue("_NSuseHTTPS") )
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			}
			// The remaining reads have no presence check, so a failure in any of them escapes
			// ReadFromStream.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._assetId = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "_assetId", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
		}
		#endregion
		#region Runtime
	
		/// <summary>
        /// Component's main entry point.
		/// </summary>
		/// <param name="data"> The data set containing component parameters and global variables. </param>
		// All publicly visible components and package components must implement this method.
		public override void Run(IData data) 
	    {
			try
			{
				// Unboxing the resolved id as a Guid throws on null or on any other type. The bool
				// flag is unboxed the same way, while the server name uses "as" and turns a
				// non-string value into null.
				System.Guid assetIdLoc = (System.Guid) assetId.GetValue( (JalteZa.Core.Data.IData)data );
				string notificationServerNameLoc =  this.NotificationServerName.GetValue(data) as string;
				bool useHttpsLoc = (bool) UseHTTPS.GetValue( (JalteZa.Core.Data.IData)data );
				// Indexes the data set with the SecurityToken name and casts the value found
				// there; a value that is not a ProxySecurityToken makes the cast throw.
				ProxySecurityToken securityTokenLoc = (ProxySecurityToken) data[SecurityToken];
				ElroLia.ResourceService resService = new ElroLia.ResourceService();
	
				string resultVariableLoc = ResultVariableName;
				// The result is assigned before it is checked, so the variable already holds null
				// when the check below throws.
				data[resultVariableLoc] = resService.GetStatusForAssetById(assetIdLoc,notificationServerNameLoc, securityTokenLoc, useHttpsLoc);
				// Example: with MethodCanReturnNull true, a null result is left in the variable
				// and Run simply returns; with it false, the error is logged at error level if
				// enabled, then thrown.
				if( data[resultVariableLoc] == null && this.MethodCanReturnNull )
				{
					return;
				}
				if( data[resultVariableLoc] == null && !this.MethodCanReturnNull )
				{
					Exception e = new Exception( "Null return is not allowed" );
					if(IsErrorEnabled) LogError( data, e );
					throw e;
				}
			}
			catch( Exception e )
			{
				// Every failure, including the null-return error above, is logged at debug level
				// and rethrown with its original stack.
				LogDebug( data, e.Message );
				throw;
			}
		}
	
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
			// Declares a single FixedAssetStatusResourceType, not an array; the third argument is
			// false here, and the fourth is added only when nulls are allowed.
			if(MethodCanReturnNull)
			{
				dataDefinitionList.Add( new DataDefinition( ResultVariableName, typeof(ElroLia.FixedAssetStatusResourceType), false, true));
			}
			else
			{
				dataDefinitionList.Add( new DataDefinition( ResultVariableName, typeof(ElroLia.FixedAssetStatusResourceType), false ));
			}
			return dataDefinitionList.ToArray();
		}
		#endregion
		#region Private Declares
		private string _securityToken;
		/// <summary>
		/// Initial empty holders for new components; the getters above bind them to global
		/// variables when first read.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof(bool) );
		#endregion
		#region Private Declares
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _assetId = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Guid));
		#endregion
		#region Output
		private bool _canReturnNull = false; 
		/// <summary>
		/// Default result variable name until the designer or ReadFromStream changes it.
		/// </summary>
		private string _resultName = "GetStatusForAssetById_Result";
		#endregion
	}
}
