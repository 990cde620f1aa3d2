/*
 * Wraps a catalog-listing call as a configurable workflow component. The properties hold constant
 * values or variable references and are saved and restored through the stream methods. Run
 * resolves them against the current data and calls the resource service's GetAllCatalogs. It
 * stores the returned array under the configured variable name. GetAddedData publishes that
 * variable as a Catalog array, and MethodCanReturnNull governs both that declaration and whether a
 * null result is rejected.
 */
namespace Jalmedor.ResourceComponents
{
	using System;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.ComponentModel;

	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Framework;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Data.DataBuilders;

	using Alvovio.Workflow.Core;

	using System.Web.Services;
	using System.Web.Services.Protocols;
	     
	
	/// <summary>
	/// The attributes place the component under the Catalog category, arrange its property
	/// categories into pages, and hide it unless version 7 is registered.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Catalog")]
	[ComponentName("GetAllCatalogs (SMP 7)")]
	[ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]  
	[ HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
	public class GetAllCatalogsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{	
		// Stores the token's variable name; it remains null until set, and the getter replaces
		// null or empty with the global token name.
		private string _securityToken;
		private bool _canReturnNull;
		
		// Start as empty string and boolean holders; the getters fill in global variables when
		// these are left unconfigured.
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
	
		// Element type is CatalogDataClasses, so Run resolves this to a CatalogDataClasses array
		// for the service call.
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = 
			new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.CatalogDataClasses));
		
		// Default name of the output variable that Run writes the catalogs into.
		string _resultName = "GetAllCatalogs_Result";

		#region NotificationServerName
		[PropertyIndex(1)]
		[JalteZa.Core.VariableType(typeof(System.String), false)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// The getter mutates: it recreates a null holder and adds
			// "[Global].NotificationServer" when unfilled, so a new component resolves to the
			// global server address.
			get
			{
			    if (notificationServerName == null)
			    {
			        notificationServerName = new VariableOrValueDataType(typeof(string));
			    }
                if ( !notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
			    return notificationServerName;
			}
			set { notificationServerName = value; }
		}
		#endregion
		#region UseHTTPS
		
		[PropertyIndex(2)]
		[JalteZa.Core.VariableType(typeof(bool), false)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Falls back to "[Global].NSUsesHTTPS" the same way; because Run unboxes the value to
			// bool, it has to resolve to a boolean at run time.
			get
			{
			    if (useHttps == null)
			    {
			        useHttps = new VariableOrValueDataType(typeof(bool));                    
			    }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
			    return useHttps;
			}
			set { useHttps = value; }
		}
		#endregion

		#region SecurityToken
		[Category("Authentication")]
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[PropertyIndex(1)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get
			{
				// Null or empty both fall back to the global token variable name.
				if( string.IsNullOrEmpty(_securityToken) )
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}
		#endregion
					
		#region fetch sample data
		
	
		[ JalteZa.Core.VariableType( typeof( LorveTra.CatalogDataClasses ), true, false ) ]
		[ Category( "Input" ) ]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType fetchDataWith
		{
			get { return _fetchDataWith; }
			set {
				_fetchDataWith = value; 
				this.IsValid(true);
			}
		}
		
		#endregion

		#region result
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		#endregion
		
		[JalteZa.Core.VariableType(  typeof( LorveTra.Catalog ), true, true )]
		[Category("Output")]
		[Editor( typeof( JalteZa.Core.Data.TypeEditors.VariableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		[StringNotEmptyRule]
		public string ResultVariableName
		{
			get{return _resultName;}
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}

		#region ValidationOverride
		// Nothing is added to the reasons list before it is returned, so this component
		// contributes no checks of its own.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	
			return reasons.GetInvalidReasons() ;
		}
		#endregion
		
		#region Serialization
		// The keys written here must match those read back, in name rather than order; the HTTPS
		// holder uses the key "_NSuseHTTPS".
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
		    stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS",useHttps);			
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// Any failure reading the token is ignored and leaves the field as it was, after
				// which the getter supplies the global token name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
		    // Read only when present, so a stream without this key keeps the initializer's default
		    // holder.
		    if ( stream.ContainsValue("_NSuseHTTPS"))
		    {
		        useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
		    // A null result here is repaired lazily by the NotificationServerName getter.
		    notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_fetchDataWith = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue( "_fetchDataWith", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType) );
		}
		#endregion
		#region Run
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// The casts assume each holder resolves to the expected type; a mismatch throws
				// and is handled by the catch below.
				LorveTra.CatalogDataClasses[] fetchDataWith = (LorveTra.CatalogDataClasses[])this.fetchDataWith.GetValue( data );
				string notificationServerName = this.NotificationServerName.GetValue(data) as String;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);

				// The token is fetched from data by the variable name held in SecurityToken, not
				// taken from the property itself.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService	 componentObject = new LorveTra.ResourceService();

				string _resultName = this.ResultVariableName;
				// The local _resultName shadows the field, and the service result is written
				// before it is checked for null.
				data[_resultName] = componentObject.GetAllCatalogs(fetchDataWith,notificationServerName,securityToken,useHttps);

				// Example: a null result with MethodCanReturnNull true returns quietly, leaving
				// null in the variable; with it false, an exception is logged if error logging is
				// on and then thrown.
				if (data[_resultName] == null && this.MethodCanReturnNull == true)
				{
					return;
				}
				else if (data[_resultName] == null && this.MethodCanReturnNull == false)
				{
					Exception e = new Exception("Null return is not allowed");
					if (this.IsErrorEnabled)
					{
						this.LogError(data, e);
					}
					throw e;
				}

			}
			catch (Exception exc)
			{
				// Debug-logs the message of any failure, including the null-result exception, then
				// rethrows it unchanged so the original stack trace survives.
				this.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion

		public DataDefinition [] GetAddedData()
		{
		    List<DataDefinition> result = new List<DataDefinition>();

		    // Always declares a Catalog array; the extra true argument is passed only when null
		    // results are allowed, in line with the check in Run.
		    if( MethodCanReturnNull )
		    {
				result.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Catalog[]), true, true ));                    
		    }
		    else
		    {
				result.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Catalog[]), true ));                    
		    }

		
			return result.ToArray();
		}
		     
	}
}
