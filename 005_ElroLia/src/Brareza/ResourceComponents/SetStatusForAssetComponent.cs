/*
 * Workflow step that sets a fixed asset's status by passing an Asset and a
 * FixedAssetStatusResourceType to ElroLia.ResourceService.SetStatusForAsset. Both inputs and the
 * connection settings are constant-or-variable holders. WriteToStream and ReadFromStream persist
 * them under matching keys, and Run resolves them against the run's IData. Nothing from the call
 * is written back to the data set, so GetAddedData declares no variables, and failures reach the
 * caller only as exceptions that are logged at debug level first.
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
    /// Set FixedAssetResource status
	/// </summary>
	[Serializable()]
	[ComponentCategory("Brareza.CMDB.Asset")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[ComponentImage("AlvovioComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class SetStatusForAssetComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Declares		
		[VariableType(typeof(string)   , false), Category("NS Config"), DisplayName("Notification Server Address"), PropertyIndex(1)]
		/// <summary>
        /// Notification server that we want to connect to.
		/// </summary>
		public VariableOrValueDataType NotificationServerName 
	    {
			// Recreates a null holder and binds an unfilled one to "[Global].NotificationServer";
			// WriteToStream saves the field, so this default is stored only if the getter was read
			// first.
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
		
		[Category("NS Config"), VariableType(typeof(bool)   , false), PropertyIndex(2), DisplayName("Use HTTPS")]
		/// <summary>
        /// Whether the notification server is reached over HTTPS.
		/// </summary>
		public VariableOrValueDataType UseHTTPS 
	    {
			// An unset flag is bound to "[Global].NSUsesHTTPS" on first read; Run unboxes its
			// resolved value as a bool.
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
				
		[PropertyIndex(1), Category("Authentication"), VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		/// <summary>
        /// Get/Set the variable name for where we hold our auth token
		/// </summary>
		public string SecurityToken 
	    {
	        get 
	        {
	            // Null or empty falls back to "[Global].NSAuthenticationToken", the variable that
	            // Run reads the proxy token from.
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
		[Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), VariableType( typeof(ElroLia.Asset))]
		/// <summary>
        /// The asset that we are updating and status.Id is assumed to be populated
		/// </summary>
		public VariableOrValueDataType asset 
	    {
	        get 
	        {
	            // Resolved in Run and cast to Asset, then passed to the service as it stands; the
	            // description expects its Id to be populated.
	            return this._asset;
	        }
	        set 
	        {
	            this._asset = value;
	            this.IsValid( true );
	        }
	    }
		
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."), Category("Input"), VariableType( typeof(ElroLia.FixedAssetStatusResourceType))]
		/// <summary>
        /// The status that we are updating to.
        /// Status.Id is assumed to be populated
		/// </summary>
		public VariableOrValueDataType status 
	    {
	        get 
	        {
	            // Resolved in Run and cast to FixedAssetStatusResourceType; its Id is expected to
	            // name the target status.
	            return this._status;
	        }
	        set 
	        {
	            this._status = value;
	            this.IsValid( true );
	        }
	    }
		
		#endregion
		#region Output
	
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
			// Base state is written first and is read first as well; the keys here must match
			// those in ReadFromStream, with the HTTPS holder stored under "_NSuseHTTPS".
			base.WriteToStream(stream);
	
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_asset", this._asset);
			stream.AddValue("_status", this._status);
		}
	
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed, so the field stays null and the getter falls back
			// to the global token variable.
			try { this._securityToken = stream.GetString("_securityToken"); }
			catch{}
			// Only an existing key replaces the initializer holder; otherwise the UseHTTPS getter
			// binds that holder to the global variable.
			if( stream.ContainsValue("_NSuseHTTPS") )
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			}
			// These reads have no presence check, so a failure in any of them escapes
			// ReadFromStream.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
			this._asset = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "_asset", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
			this._status = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "_status", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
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
				// Reference casts pass a null through but throw on a value of another type. The
				// bool flag, by contrast, throws on null as well, and the server name uses "as",
				// so a non-string value becomes null.
				ElroLia.Asset assetLoc = (ElroLia.Asset) asset.GetValue( (JalteZa.Core.Data.IData)data );
				ElroLia.FixedAssetStatusResourceType statusLoc = (ElroLia.FixedAssetStatusResourceType) status.GetValue( (JalteZa.Core.Data.IData)data );
				string notificationServerNameLoc =  this.NotificationServerName.GetValue(data) as string;
				bool useHttpsLoc = (bool) UseHTTPS.GetValue( (JalteZa.Core.Data.IData)data );
				// Reads the variable named by SecurityToken and casts it; a value that is not a
				// ProxySecurityToken throws here.
				ProxySecurityToken securityTokenLoc = (ProxySecurityToken) data[SecurityToken];
				ElroLia.ResourceService resService = new ElroLia.ResourceService();
	
				// Any result of the call is discarded; completing without an exception is the only
				// sign of success.
				resService.SetStatusForAsset(assetLoc,statusLoc, notificationServerNameLoc, securityTokenLoc, useHttpsLoc);
			}
			catch( Exception e )
			{
				// The message is logged at debug level, and "throw;" then rethrows the exception
				// with its original stack.
				LogDebug( data, e.Message );
				throw;
			}
		}
	
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
			// Returns an empty array because this step writes no variables into the data set.
			return dataDefinitionList.ToArray();
		}
		#endregion
		#region Private Declares
		private string _securityToken;
		/// <summary>
		/// Empty holders for new components; the getters bind them to "[Global]" variables on first
		/// read.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof(bool) );
		#endregion
		#region Private Declares
		/// <summary>
		/// Typed holders whose declared types match the casts Run applies when it resolves them.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _asset = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.Asset));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _status = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(ElroLia.FixedAssetStatusResourceType));
		#endregion
        #region Output
		#endregion
	}
}
