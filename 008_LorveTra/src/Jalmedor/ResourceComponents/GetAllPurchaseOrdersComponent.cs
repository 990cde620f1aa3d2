/*
 * Wraps one remote call, GetAllPurchaseOrders on LorveTra.ResourceService, as a workflow component
 * whose settings are edited on a property sheet and persisted by WriteToStream and ReadFromStream.
 * At run time Run resolves the fetch options, server address, HTTPS flag and security token
 * against the workflow data. It then makes the call and stores the answer in the data under
 * ResultVariableName. GetAddedData declares that same variable to later steps. MethodCanReturnNull
 * decides both whether a null answer is accepted and which definition gets declared.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Data;
using JalteZa.Core;
using JalteZa.Core.Diagnostics;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeConverters;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Threading;
using Microsoft.VisualBasic;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using DataTypes = JalteZa.Core.Data.DataTypes;
 
namespace Jalmedor.ResourceComponents 
{ 
#region Brareza Component: GetAllPurchaseOrdersComponent 
 
 
	#region Component Attributes  
	// The page names listed here ("Input", "Output", "NS Config", "Authentication") are the same
	// strings used by the Category attributes on the properties below.
	[
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_2),
	PropertyPageOrder("Input","Output", "Notification Server", "Settings"),
	PropertyPageJoin("Configuration","headers","Input","Output"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server","NS Config","Authentication"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ComponentName("GetAllPurchaseOrders (SMP 7)"), 
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.PO")
	] 
	#endregion 
	public class GetAllPurchaseOrdersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded	{ 
	 
		/// <summary>
		/// Holds either a literal address or a variable reference; it starts unfilled, and the
		/// NotificationServerName getter supplies the global default.
		/// </summary>
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(System.String)); 
		/// <summary>
		/// Same shape as the address field but typed to bool; its getter falls back to the global
		/// HTTPS variable.
		/// </summary>
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Holds the name of a workflow variable, not the token itself; Run looks this name up in
		/// the data to get the ProxySecurityToken.
		/// </summary>
		private string _securityToken;
		private bool _canReturnNull = false;
		
		#region "NS Config Related Properties"
		
		[JalteZa.Core.PropertySheets.PropertyIndex(1),
		VariableType(typeof(System.String), false), 
		Category("NS Config"),
		DisplayName("Notification Server Address")] 
		public DataTypes.VariableOrValueDataType NotificationServerName {
			get { 
				// The null check covers a null passed to the setter or read back by
				// ReadFromStream.
				if(notificationServerName == null)
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				// The default variable is added to the stored instance, so it sticks after the
				// first read. WriteToStream writes the field directly, so the default reaches the
				// stream only if this getter has already run.
				if(!notificationServerName.IsFilledIn())
					notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName; 
			} 
			set { notificationServerName = value; } 
		}
		
		[JalteZa.Core.PropertySheets.PropertyIndex(2),
		VariableType(typeof(bool), false), 
		Category("NS Config"),
		DisplayName("Use HTTPS")] 
		public DataTypes.VariableOrValueDataType UseHTTPS {
			get { 
				if(useHttps == null)
						useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
				if(!useHttps.IsFilledIn())
						useHttps.Variables.Add("[Global].NSUsesHTTPS");
				 return useHttps; 
			} 
			set { useHttps = value; } 
		}
		
		#endregion
		
		#region "Authentication Related Properties"
		[JalteZa.Core.PropertySheets.PropertyIndex(1),
		VariableType(typeof(ProxySecurityToken)),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), 
		Category("Authentication")] 
		public string SecurityToken {
			get { 
				// Null and empty both fall back to the global token variable, and the fallback is
				// written back into the field.
				if(string.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				return _securityToken; 
			} 
			set {
				_securityToken = value;
				this.IsValid(true);
			} 
		}
		#endregion
		
		#region Input Related Properties
		[VariableType(typeof(LorveTra.PurchaseOrderDataClasses),true,false),
		ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
		Category("Input")]
		public DataTypes.ArrayBuilderDataType fetchDataWith {
			get { return _fetchDataWith; }
			set {
				_fetchDataWith = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// Builds the PurchaseOrderDataClasses array that Run passes as the first argument of
		/// GetAllPurchaseOrders.
		/// </summary>
		private DataTypes.ArrayBuilderDataType _fetchDataWith = new DataTypes.ArrayBuilderDataType(typeof(LorveTra.PurchaseOrderDataClasses));
		
		#endregion
		
		#region output Related Properties
		
		/// <summary>
		/// Drives both the null check in Run and the definition GetAddedData returns; unlike the
		/// other setters, this one does not call IsValid.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		/// <summary>
		/// Default name of the data variable that receives the service result; Run writes to it and
		/// GetAddedData declares it.
		/// </summary>
		private string _resultName= "GetAllPurchaseOrders_Result";
		
		[VariableType(typeof(LorveTra.PurchaseOrder),true, true),
		Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), 
		Category("Output"),
		StringNotEmptyRule] 
		public string ResultVariableName {
			get { return _resultName;}
			set { 
				_resultName = value;
				this.IsValid(true);
			}
		}
		#endregion
		
		protected override InvalidReason[] RunValidation()
		{
            InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		} 
		
	#region Serialization
	 
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state goes first here and is read first in ReadFromStream. Each key below must
			// match the key ReadFromStream asks for, including "_NSuseHTTPS", which differs from
			// the field name.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken",_securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS",useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
		
			stream.AddValue("_fetchDataWith",_fetchDataWith);
		}	
 
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token is swallowed and leaves the field as it was; if it is
			// still null or empty, the SecurityToken getter supplies the global default.
			try{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// Streams without this key leave useHttps unchanged, and the UseHTTPS getter fills it
			// with the global variable if it is unfilled.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			
			// These values are read without a presence check; a null address is rebuilt by the
			// NotificationServerName getter.
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			
			this._fetchDataWith = (ArrayBuilderDataType) stream.GetValue("_fetchDataWith",typeof(ArrayBuilderDataType));
			
		}
	#endregion
		    
	public override void Run(IData data)
        {
            try
            {
               // Each input is resolved against this run's data, and each cast needs the resolved
               // value to have exactly that type; for example, the HTTPS value must unbox as a
               // bool.
               LorveTra.PurchaseOrderDataClasses[] fetchDataWith_data  = (LorveTra.PurchaseOrderDataClasses[])this.fetchDataWith.GetValue(data); 
               string notificationServerName_data  = NotificationServerName.GetValue(data) as string;
               bool useHTTPS_data  = (bool)UseHTTPS.GetValue(data);
               // SecurityToken is used as a key into the data, so with the default setting this
               // reads the variable named [Global].NSAuthenticationToken.
               ProxySecurityToken securityToken_data  =  (ProxySecurityToken) data[SecurityToken];
               // A new service proxy is built on every run. Its result is stored in the data
               // before any null check, so a null result is still written to the variable in both
               // branches below.
               LorveTra.ResourceService brareza_webservice_call = new LorveTra.ResourceService();data[this.ResultVariableName] = brareza_webservice_call.GetAllPurchaseOrders(fetchDataWith_data,notificationServerName_data,securityToken_data,useHTTPS_data);
				// With MethodCanReturnNull set, a null result ends the run normally.
				if(data[this.ResultVariableName] == null && this.MethodCanReturnNull)
				{
					return;
				}
 				if(data[this.ResultVariableName] == null && !this.MethodCanReturnNull)
				{
					// Otherwise a null result is logged as an error when error logging is on and
					// then thrown. The catch below logs its message again at debug level.
					Exception nore = new Exception("Null return is not allowed");
					if(base.IsErrorEnabled)
						base.LogError(data, nore);
					throw nore;
				}
            }
            catch (Exception ex)
            {
                // Every failure, including the null-return exception, is logged at debug level and
                // rethrown with a bare throw, which keeps the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
	 
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			// The variable is declared as PurchaseOrder[]. The four-argument constructor with its
			// extra true is used only when MethodCanReturnNull is set, so toggling that property
			// changes what later steps see declared.
			if(MethodCanReturnNull)
				definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PurchaseOrder[]),true,true));
			else
				definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PurchaseOrder[]),true));
		 
		    return definitions.ToArray();
		}
    }
 

#endregion 

}
