/*
 * Turns an asset-listing call into a configurable workflow component. Design-time properties hold
 * either constant values or variable references. Serialization keeps them between sessions. Run
 * resolves each property against the runtime data, calls the resource service and writes the
 * returned array into a named output variable. If the server, HTTPS and token settings are left
 * unset, they fall back to global variable names when read. GetAddedData declares the output
 * variable. MethodCanReturnNull decides both that declaration and whether a null service result
 * ends the run with an exception.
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
	/// The attributes file the component under the Asset category and hide it unless version 7 is
	/// registered. They also group property categories such as Input, Output, NS Config and
	/// Authentication into named pages.
	/// </summary>
	[ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.CMDB.Asset")]
	[ComponentName("GetAllUncategorizedAssetsComponent (SMP 7)")]
	[ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
	[PropertyPageJoin("Advanced", new string[] { "Others" })]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]  
	[ HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
	public class GetAllAssetsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{	
		// Holds a variable name, not the token itself; it stays null until set, and the getter
		// swaps null or empty for the global default.
		private string _securityToken;
		private bool _canReturnNull;
		
		// Both settings start as empty value holders of the stated type, and the getters below add
		// a global variable when nothing has been configured.
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.String));
		JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(System.Boolean));
	
		// Element type is AssetDataClasses; Run resolves this to an AssetDataClasses array and
		// passes it as the service call's first argument.
		private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _fetchDataWith = 
			new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(LorveTra.AssetDataClasses));
		
		// Default output variable name; Run writes the service result under whatever name this
		// holds when it executes.
		string _resultName = "GetAllAssets_Result";

		#region NotificationServerName
		[JalteZa.Core.VariableType(typeof(System.String), false)]
		[System.ComponentModel.DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			// Reading this property can change it: a null holder is recreated, and an unfilled one
			// gets "[Global].NotificationServer" added, so a fresh component resolves to the
			// global server address at run time.
			get
			{
			    if (notificationServerName == null)
			    {
			        notificationServerName = new VariableOrValueDataType(typeof(string) );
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
		
		[JalteZa.Core.VariableType(typeof(bool), false)]
		[System.ComponentModel.DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[System.ComponentModel.Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			// Same lazy default as the server name but with "[Global].NSUsesHTTPS"; Run unboxes
			// the resolved value straight to bool, so it must resolve to a boolean.
			get
			{
			    if (useHttps == null)
			    {
			        useHttps = new VariableOrValueDataType(typeof(bool));                    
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
		
		[JalteZa.Core.VariableType( typeof( LorveTra.Asset ), true, true )]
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
		// No component-specific checks are made; the list is returned without any reason added to
		// it.
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
	
			return reasons.GetInvalidReasons() ;
		}
		#endregion
		
		#region Serialization
		// Base state is written first, and every key here must match the one ReadFromStream asks
		// for; note the HTTPS holder is stored under "_NSuseHTTPS" rather than its field name.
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
				// A missing or unreadable token entry is swallowed and leaves the field unchanged;
				// the getter then supplies the global token name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
            // Overwritten only when the key exists, so a stream written without it keeps the
            // default holder from the field initializer.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
		    // If this yields null, the NotificationServerName getter rebuilds the holder and adds
		    // the global default on its next read.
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
				// Each input is resolved against this run's data, whether it holds a constant or a
				// variable reference.
				LorveTra.AssetDataClasses[] fetchDataWith = (LorveTra.AssetDataClasses[])this.fetchDataWith.GetValue( data );
				string notificationServerName = this.NotificationServerName.GetValue(data) as String;
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);

				// SecurityToken is a variable name, so the token object is looked up in data under
				// that name and cast to ProxySecurityToken.
				JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
				LorveTra.ResourceService	 componentObject = new LorveTra.ResourceService();

				string _resultName = this.ResultVariableName;
				// The result is stored before the null check, so a null result is still written to
				// the output variable.
				data[_resultName] = componentObject.GetAllAssets(fetchDataWith,notificationServerName,securityToken,useHttps);

				// Example: with MethodCanReturnNull false and a null result, an exception is
				// created, logged as an error if error logging is on, and thrown; a non-null
				// result falls through both branches.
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
				// Every failure, including the null-result exception above, is logged at debug
				// level by message and rethrown as is, keeping its original stack trace.
				this.LogDebug(data, exc.Message);
				throw;
			}
		}
		#endregion

		public DataDefinition [] GetAddedData()
		{
		    List<DataDefinition> result = new List<DataDefinition>();

		    // The declared type is always an Asset array; the four-argument overload with an extra
		    // true is chosen only when a null result is allowed, matching the check in Run.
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
