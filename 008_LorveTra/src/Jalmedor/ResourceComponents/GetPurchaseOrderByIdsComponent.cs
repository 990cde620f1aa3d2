/*
 * Exposes the remote GetPurchaseOrderByIds call as a workflow component whose inputs are a Guid
 * array of ids and an array of fetch options. Run resolves those inputs, the notification server
 * address, the HTTPS flag and the security token from the workflow data. It calls the service and
 * writes the returned purchase orders into the data variable named by ResultVariableName.
 * GetAddedData publishes that variable's definition for later steps. The property values survive
 * saving and loading through a pair of keyed stream methods, which must stay in step.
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
#region Brareza Component: GetPurchaseOrderByIdsComponent 
 
 
	#region Component Attributes  
	// The category names here ("Input", "Output", "NS Config", "Authentication") are the same
	// strings used by the Category attributes on the properties below.
	[
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_2),
	PropertyPageOrder("Input","Output", "Notification Server", "Settings"),
	PropertyPageJoin("Configuration","headers","Input","Output"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server","NS Config","Authentication"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ComponentName("GetPurchaseOrderByIds (SMP 7)"), 
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.PO")
	] 
	#endregion 
	public class GetPurchaseOrderByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded	{ 
	 
		/// <summary>
		/// Starts unfilled; the NotificationServerName getter adds the global server variable the
		/// first time it is read.
		/// </summary>
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(System.String)); 
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// Stores a variable name rather than a token; Run uses it as a key into the workflow data.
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
				// Guards against a null that came from the setter or from ReadFromStream.
				if(notificationServerName == null)
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				// When nothing is filled in, "[Global].NotificationServer" is added to the stored
				// instance itself, so the default persists. WriteToStream writes the field, so an
				// unread default is not written.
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
				// Same fallback pattern as the address, pointing at "[Global].NSUsesHTTPS".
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
				// A null or empty name is replaced by "[Global].NSAuthenticationToken" and kept in
				// the field.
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
		/// <summary>
		/// The ids go first in the GetPurchaseOrderByIds call, ahead of the fetch options.
		/// </summary>
		[VariableType(typeof(Guid),true,false),
		ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
		Category("Input")]
		public DataTypes.ArrayBuilderDataType ids {
			get { return _ids; }
			set {
				_ids = value;
				this.IsValid(true);
			}
		}
		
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
		/// Both builders start empty with their element types fixed. Run casts their resolved
		/// values to Guid[] and PurchaseOrderDataClasses[] respectively.
		/// </summary>
		private DataTypes.ArrayBuilderDataType _ids = new DataTypes.ArrayBuilderDataType(typeof(Guid));
		private DataTypes.ArrayBuilderDataType _fetchDataWith = new DataTypes.ArrayBuilderDataType(typeof(LorveTra.PurchaseOrderDataClasses));
		
		#endregion
		
		#region output Related Properties
		
		/// <summary>
		/// Read by both Run and GetAddedData; its setter does not call IsValid, unlike the others
		/// here.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		/// <summary>
		/// Default result variable name; Run stores the service answer under whatever this holds.
		/// </summary>
		private string _resultName= "GetPurchaseOrderByIds_Result";
		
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
			// Keys written here must match those read in ReadFromStream. The HTTPS flag is stored
			// as "_NSuseHTTPS", and the ids as "_ids", next to the fetch options.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken",_securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS",useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
		
			stream.AddValue("_ids",_ids);
			stream.AddValue("_fetchDataWith",_fetchDataWith);
		}	
 
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is ignored, leaving the field unchanged; the
			// SecurityToken getter then fills in the global default if it is still empty.
			try{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// Only this key is checked for presence first; without it, useHttps keeps its current
			// value.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			
			// Read without a presence check; a null address is rebuilt by the
			// NotificationServerName getter.
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			
			// Both arrays are restored by the same keys WriteToStream used, "_ids" and
			// "_fetchDataWith".
			this._ids = (ArrayBuilderDataType) stream.GetValue("_ids",typeof(ArrayBuilderDataType));
			this._fetchDataWith = (ArrayBuilderDataType) stream.GetValue("_fetchDataWith",typeof(ArrayBuilderDataType));
			
		}
	#endregion
		    
	public override void Run(IData data)
        {
            try
            {
               // Each cast needs the resolved value to be exactly that type; for instance, ids
               // must resolve to a Guid[] and the HTTPS value must unbox as a bool.
               System.Guid[] ids_data  = (System.Guid[])this.ids.GetValue(data); 
               LorveTra.PurchaseOrderDataClasses[] fetchDataWith_data  = (LorveTra.PurchaseOrderDataClasses[])this.fetchDataWith.GetValue(data); 
               string notificationServerName_data  = NotificationServerName.GetValue(data) as string;
               bool useHTTPS_data  = (bool)UseHTTPS.GetValue(data);
               // The token is looked up in the data by the variable name held in SecurityToken,
               // e.g. "[Global].NSAuthenticationToken" by default.
               ProxySecurityToken securityToken_data  =  (ProxySecurityToken) data[SecurityToken];
               // A fresh proxy is built for each run. Its answer is assigned to the result
               // variable before the null checks, so a null answer is stored even when it leads to
               // an exception.
               LorveTra.ResourceService brareza_webservice_call = new LorveTra.ResourceService();data[this.ResultVariableName] = brareza_webservice_call.GetPurchaseOrderByIds(ids_data,fetchDataWith_data,notificationServerName_data,securityToken_data,useHTTPS_data);
				// A null answer is accepted quietly only when MethodCanReturnNull is set.
				if(data[this.ResultVariableName] == null && this.MethodCanReturnNull)
				{
					return;
				}
 				if(data[this.ResultVariableName] == null && !this.MethodCanReturnNull)
				{
					// In the other case the run fails. The error is logged only if error logging
					// is enabled, then rethrown through the catch below, which adds a debug entry.
					Exception nore = new Exception("Null return is not allowed");
					if(base.IsErrorEnabled)
						base.LogError(data, nore);
					throw nore;
				}
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace after the debug log of the
                // message.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
	 
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			// Declares the result as PurchaseOrder[]; the extra true argument is added only when
			// null returns are allowed.
			if(MethodCanReturnNull)
				definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PurchaseOrder[]),true,true));
			else
				definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PurchaseOrder[]),true));
		 
		    return definitions.ToArray();
		}
    }
 

#endregion 

}
