/*
 * Workflow step that looks up Catalog records for a list of Guid ids through
 * ElroLia.ResourceService and stores what comes back in a named workflow variable. Each designer
 * property holds either a constant or a reference to a variable. WriteToStream and ReadFromStream
 * persist these properties under matching keys, and Run resolves them against the IData passed in
 * at execution. The notification server, HTTPS flag and token variable fall back to "[Global]"
 * variables when left blank. GetAddedData declares the result variable so that later steps know
 * its name and type.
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
    /// Get Catalog objects by their IDs.
	/// </summary>
	[Serializable()]
	[ComponentCategory("Brareza.CMDB.Catalog")]
	[PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[ComponentImage("AlvovioComponent.png",typeof(BaseBrarezaSinglePathWSComponent))]
	public class GetCatalogByIdsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
		#region Declares		
		[PropertyIndex(1), DisplayName("Notification Server Address"), Category("NS Config"), VariableType(typeof(string)   , false)]
		/// <summary>
        /// Notification server that we want to connect to.
		/// </summary>
		public VariableOrValueDataType NotificationServerName 
	    {
			// Recreates the holder if deserialization left it null, then binds an empty holder to
			// "[Global].NotificationServer", so reading this property changes the stored field;
			// WriteToStream saves the field directly, so that default binding is persisted only if
			// this getter ran before the save.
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
		
		[VariableType(typeof(bool)   , false), Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS")]
		/// <summary>
        /// Whether the notification server is reached over HTTPS.
		/// </summary>
		public VariableOrValueDataType UseHTTPS 
	    {
			// Same lazy default as NotificationServerName: an unset flag is bound to
			// "[Global].NSUsesHTTPS" on first read, and Run then resolves that variable to the
			// bool it unboxes.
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
				
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken)), Category("Authentication"), PropertyIndex(1)]
		/// <summary>
        /// Get/Set the variable name for where we hold our auth token
		/// </summary>
		public string SecurityToken 
	    {
	        get 
	        {
	            // Holds the name of a variable, not the token itself; a null or empty name falls
	            // back to "[Global].NSAuthenticationToken", and Run indexes the data set with
	            // whatever name this returns.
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
		[VariableType( typeof(System.Guid), true, false), Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		/// <summary>
        /// The unique identifiers of Catalog objects to be returned.
		/// </summary>
		public ArrayBuilderDataType ids 
	    {
	        get 
	        {
	            // No lazy default here: the field initializer supplies an empty Guid array
	            // builder, which ReadFromStream replaces with whatever was stored under "_ids".
	            return this._ids;
	        }
	        set 
	        {
	            this._ids = value;
	            this.IsValid( true );
	        }
	    }
		
		[VariableType( typeof(ElroLia.CatalogDataClasses), true, false), Category("Input"), ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		/// <summary>
        /// Add fetch hints for subsets of data that should be pulled from the database.
		/// </summary>
		public ArrayBuilderDataType fetchDataWith 
	    {
	        get 
	        {
	            // Resolved in Run to a CatalogDataClasses array and passed unchanged as the
	            // service call's second argument.
	            return this._fetchDataWith;
	        }
	        set 
	        {
	            this._fetchDataWith = value;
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
				// One flag drives two places: whether Run accepts a null service result, and
				// whether GetAddedData passes its extra fourth argument when declaring the result
				// variable.
				return this._canReturnNull;
        	}
	
	        set 
        	{
	           this._canReturnNull = value;
        	}
    	}

		[VariableType(typeof(ElroLia.Catalog),true,true), StringNotEmptyRule("'Result Variable Name' must be supplied"), Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Output")]
		/// <summary>
        /// This is the ResultVariable that will be populated with data from the remote NS server.
		/// </summary>
		public string ResultVariableName 
	    {
	        get 
	        {
	            // Used as a key into the data set: Run writes the service result under this name,
	            // which defaults to "GetCatalogByIds_Result".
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
			// Base state is written first and ReadFromStream also reads it first; the HTTPS holder
			// is stored under "_NSuseHTTPS" rather than its field name, so both methods must keep
			// that key in step.
			base.WriteToStream(stream);
	
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_ids", this._ids);
			stream.AddValue("_fetchDataWith", this._fetchDataWith);
		}
	
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is swallowed, leaving the field null so that the SecurityToken
			// getter falls back to the global token variable.
			try { this._securityToken = stream.GetString("_securityToken"); }
			catch{}
			// The field is replaced only when the key exists; otherwise it keeps its initializer
			// value, and the UseHTTPS getter binds it to the global HTTPS variable.
			if( stream.ContainsValue("_NSuseHTTPS") )
			{
				this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			}
			// Unlike the two reads above, this read and the ones after it have no presence check
			// or catch, so any failure they raise leaves ReadFromStream.
			this.notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( JalteZa.Core.Data.DataTypes.VariableOrValueDataType ) );
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			this._ids = (ArrayBuilderDataType)stream.GetValue( "_ids", typeof( ArrayBuilderDataType ) );
			this._fetchDataWith = (ArrayBuilderDataType)stream.GetValue( "_fetchDataWith", typeof( ArrayBuilderDataType ) );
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
				// Each input is resolved against this run's data; a resolved value of the wrong
				// type makes its cast throw, and so does a null HTTPS flag at the bool unboxing.
				// Each such throw lands in the catch below. The server name uses "as", so a
				// non-string value becomes null instead of throwing.
				System.Guid[] idsLoc = (System.Guid[]) ids.GetValue( (JalteZa.Core.Data.IData)data );
				ElroLia.CatalogDataClasses[] fetchDataWithLoc = (ElroLia.CatalogDataClasses[]) fetchDataWith.GetValue( (JalteZa.Core.Data.IData)data );
				string notificationServerNameLoc =  this.NotificationServerName.GetValue(data) as string;
				bool useHttpsLoc = (bool) UseHTTPS.GetValue( (JalteZa.Core.Data.IData)data );
				// Reads the variable named by SecurityToken; a value of any type other than
				// ProxySecurityToken makes this cast throw.
				ProxySecurityToken securityTokenLoc = (ProxySecurityToken) data[SecurityToken];
				// A new service object is created on every run; the server, token and HTTPS flag
				// reach it only as arguments to the call.
				ElroLia.ResourceService resService = new ElroLia.ResourceService();
	
				string resultVariableLoc = ResultVariableName;
				// The result is stored before the null checks, so a null is already written into
				// the variable even when the check below then throws.
				data[resultVariableLoc] = resService.GetCatalogByIds(idsLoc,fetchDataWithLoc,notificationServerNameLoc, securityTokenLoc, useHttpsLoc);
				// Example: with MethodCanReturnNull false and a null result, the error "Null
				// return is not allowed" is logged if error logging is enabled and then thrown.
				// The catch below logs the same message again at debug level before rethrowing.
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
				// "throw;" rethrows the caught exception with its original stack trace once the
				// message is logged.
				LogDebug( data, e.Message );
				throw;
			}
		}
	
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> dataDefinitionList = new List<DataDefinition>();
			// The result is declared as a Catalog array in both branches; the extra true argument
			// is passed only when null results are allowed.
			if(MethodCanReturnNull)
			{
				dataDefinitionList.Add( new DataDefinition( ResultVariableName, typeof(ElroLia.Catalog[]), true, true));
			}
			else
			{
				dataDefinitionList.Add( new DataDefinition( ResultVariableName, typeof(ElroLia.Catalog[]), true ));
			}
			return dataDefinitionList.ToArray();
		}
		#endregion
		#region Private Declares
		private string _securityToken;
		/// <summary>
		/// Field initializers give each new component empty holders, which the property getters
		/// later bind to global variables on first read.
		/// </summary>
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof(bool) );
		#endregion
		#region Private Declares
		private ArrayBuilderDataType _ids = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
		private ArrayBuilderDataType _fetchDataWith = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(ElroLia.CatalogDataClasses));
		#endregion
		#region Output
		private bool _canReturnNull = false; 
		/// <summary>
		/// The default result variable name, used until the designer or ReadFromStream sets
		/// another.
		/// </summary>
		private string _resultName = "GetCatalogByIds_Result";
		#endregion
	}
}
