/*
 * Wraps an asset lookup by a list of Guid identifiers as a configurable workflow component. An ids
 * array and a data-class array are configured as constants or variable references, along with
 * server, HTTPS and token settings, and all of them are saved and restored through the stream
 * methods. At run time each setting is resolved against the current data. The resource service's
 * GetAssetByIds is then called, and the returned Asset array is stored under the configured output
 * name. GetAddedData declares that output, and MethodCanReturnNull decides both that declaration
 * and whether a null result ends the run with an exception.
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
	/// The attributes put the component under the Asset category, group property categories into
	/// pages, and hide it unless version 7 is registered.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
	[ComponentName("GetAssetByIds (SMP 7)")]
	[ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]  
	[ HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
	public class GetAssetByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{	
		// Holds the name of the variable containing the token; null or empty is replaced by the
		// global token name when read.
		private string _securityToken;
		private bool _canReturnNull;
		
		// Initialized as empty holders typed string and Boolean; their getters add global
		// variables when left unconfigured.
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(  typeof( System.String ) );
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType( typeof( System.Boolean ) );
	
 
		// Element type is Guid; Run resolves this to a Guid array and passes it as the first
		// argument of GetAssetByIds.
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _ids = 
			new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(  typeof( System.Guid ) );
		
	
		// Element type is AssetDataClasses; resolved in Run and passed as the second argument,
		// after the ids.
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = 
			new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.AssetDataClasses));
		
		// Default output variable name used by Run and declared by GetAddedData.
		string _resultName = "GetAssetByIds_Result";

		#region NotificationServerName
		[JalteZa.Core.VariableType(  typeof( System.String ), false )]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Reading can change the holder: a null one is rebuilt and an unfilled one gets
			// "[Global].NotificationServer", so by default the global server address is used at
			// run time.
			get
			{
			    if (notificationServerName == null)
			    {
			        notificationServerName = new VariableOrValueDataType( typeof(string));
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
		
		[JalteZa.Core.VariableType(  typeof( Boolean ), false )]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Same fallback with "[Global].NSUsesHTTPS"; Run unboxes the resolved value to bool,
			// so it has to be a boolean.
			get
			{
			    if (useHttps == null)
			    {
			        useHttps = new VariableOrValueDataType( typeof(bool) );                    
			    }
                if ( !useHttps.IsFilledIn())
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
				// Null or empty fall back to the global token variable.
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

		#region ids

		// Setting a new ids holder, like the other inputs, triggers IsValid(true).
		[ JalteZa.Core.VariableType( typeof( System.Guid ), true, false ) ]
		[ Category( "Input" ) ]
		[JalteZa.Core.ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ids
		{
			get { return _ids; }
			set {
				_ids = value;
				this.IsValid(true);
			}
		}
		#endregion
			
		#region fetch sample data
		
	
		[ JalteZa.Core.VariableType( typeof( LorveTra.AssetDataClasses ), true, false ) ]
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
		
		[JalteZa.Core.VariableType(  typeof( LorveTra.Asset ), true, true )]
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
		// Returns the reasons list with nothing added, so no component-specific validation happens
		// here.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	
			return reasons.GetInvalidReasons() ;
		}
		#endregion
		
		#region Serialization
		// Base state goes first; each key must match one read in ReadFromStream, and "_ids" sits
		// alongside "_fetchDataWith" as the extra input of this component.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
		    stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS",useHttps);			
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_ids", _ids);
			stream.AddValue("_fetchDataWith", _fetchDataWith);
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// A missing or unreadable token entry is swallowed, leaving the field unchanged
				// for the getter's fallback.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
		    // Only replaced when the key exists, so a stream lacking it keeps the default holder
		    // from the field initializer.
		    if ( stream.ContainsValue("_NSuseHTTPS"))
		    {
		        useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
		    }
		    // A null here is repaired lazily by the NotificationServerName getter on its next
		    // read.
		    notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			// Unlike the HTTPS entry, the ids entry is read without a presence check.
			_ids = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue( "_ids", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType) );
			_fetchDataWith = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue( "_fetchDataWith", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType) );
		}
		#endregion
		#region Run
		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				// The cast assumes the holder resolves to a Guid array; anything else throws and
				// is caught, logged and rethrown below.
				System.Guid[] ids = (System.Guid[])this.ids.GetValue( data );

				
				LorveTra.AssetDataClasses[] fetchDataWith = (LorveTra.AssetDataClasses[])this.fetchDataWith.GetValue( data );
				string notificationServerName = this.NotificationServerName.GetValue(data) as String;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);

				// The token object is looked up in data by the variable name that SecurityToken
				// returns.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService	 componentObject = new LorveTra.ResourceService();

				string _resultName = this.ResultVariableName;
				// The argument order is ids, data classes, server address, token, HTTPS flag, and
				// the result is stored before being checked for null.
				data[_resultName] = componentObject.GetAssetByIds(ids,fetchDataWith,notificationServerName,securityToken,useHttps);

				// Example: for a null result with MethodCanReturnNull true the method returns,
				// leaving null in the output variable; with it false, an exception is logged as an
				// error if enabled and thrown.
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
				// Any failure, including the null-result exception, is written to the debug log by
				// message and rethrown unchanged, keeping its stack trace.
				this.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion

		public DataDefinition [] GetAddedData()
		{
		    List<DataDefinition> result = new List<DataDefinition>();

		    // Declares an Asset array either way; the four-argument overload with an extra true is
		    // used only when null results are allowed, matching Run's check.
		    if( MethodCanReturnNull )
		    {
				result.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Asset[]), true, true ));                    
		    }
		    else
		    {
				result.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.Asset[]), true ));                    
		    }

		
			return result.ToArray();
		}

	}
}
