/*
 * Turns the remote SavePurchaseRequest call into a workflow component that takes a single
 * PurchaseRequest and writes the service's answer into a Guid-typed data variable. Run resolves
 * the request, the notification server address, the HTTPS flag and the security token from the
 * workflow data, then calls LorveTra.ResourceService. GetAddedData announces the result variable
 * to later steps. Settings are saved and restored through keyed stream writes and reads that must
 * use matching names. MethodCanReturnNull controls both null handling in Run and the shape of the
 * announced definition.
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
#region Brareza Component: SavePurchaseRequestComponent 
 
 
	#region Component Attributes  
	// The category strings here ("Input", "Output", "NS Config", "Authentication") are the same
	// ones used by the Category attributes on the properties below.
	[
	HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_2),
	PropertyPageOrder("Input","Output", "Notification Server", "Settings"),
	PropertyPageJoin("Configuration","headers","Input","Output"),
	PropertyPageJoin("Advanced", "Others"),
	PropertyPageJoin("Notification Server","NS Config","Authentication"),
	ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
	ComponentName("SavePurchaseRequest (SMP 7)"), 
	ComponentCategory("Alvovio.SMP 7.Alvovio.SMP 7.Asset.Receiving")
	] 
	#endregion 
	public class SavePurchaseRequestComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded	{ 
	 
		/// <summary>
		/// Starts unfilled; the NotificationServerName getter points it at the global server
		/// variable on first read.
		/// </summary>
		private DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(System.String)); 
		private DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// A variable name, not a token; Run uses it as a key into the data to fetch the
		/// ProxySecurityToken.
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
				// Covers null coming from the setter or from ReadFromStream.
				if(notificationServerName == null)
					notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
				// The fallback variable is added to the stored instance, so it persists.
				// WriteToStream writes the field, so the default is streamed only after this
				// getter has run.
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
				// Same fallback pattern for the HTTPS flag, using "[Global].NSUsesHTTPS".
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
				// Null and empty both become the global token variable name, which is then kept in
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
		[VariableType(typeof(LorveTra.PurchaseRequest)),
		ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id."),
		Category("Input")]
		public DataTypes.VariableOrValueDataType purchaseRequest {
			get { return _purchaseRequest; }
			set {
				_purchaseRequest = value;
				this.IsValid(true);
			}
		}
		
		/// <summary>
		/// A single value or variable of type PurchaseRequest; Run passes the resolved object as
		/// the first service argument.
		/// </summary>
		private DataTypes.VariableOrValueDataType _purchaseRequest = new DataTypes.VariableOrValueDataType(typeof(LorveTra.PurchaseRequest));
		
		#endregion
		
		#region output Related Properties
		
		/// <summary>
		/// Read in Run and in GetAddedData; its setter does not call IsValid.
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		
		/// <summary>
		/// Default name of the variable that receives the Guid result.
		/// </summary>
		private string _resultName= "SavePurchaseRequest_Result";
		
		[VariableType(typeof(System.Guid), false, true),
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
			// Keys here must match the ones ReadFromStream reads, including "_NSuseHTTPS" for the
			// HTTPS flag and "_purchaseRequest" for the input.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken",_securityToken);
			stream.AddValue("notificationServerName",notificationServerName);
			stream.AddValue("_NSuseHTTPS",useHttps);
			stream.AddValue("_canReturnNull",_canReturnNull);
			stream.AddValue("_resultName",_resultName);
		
			stream.AddValue("_purchaseRequest",_purchaseRequest);
		}	
 
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is ignored, leaving the field unchanged for the
			// SecurityToken getter to default.
			try{
				this._securityToken = stream.GetString("_securityToken");
			}
			catch{}
			
			// Only this key is checked before reading; without it, useHttps keeps its current
			// value.
			if(stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			
			// A null address read here is rebuilt by the NotificationServerName getter.
			this.notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName",typeof(VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			
			this._purchaseRequest = (VariableOrValueDataType) stream.GetValue("_purchaseRequest",typeof(VariableOrValueDataType));
			
		}
	#endregion
		    
	public override void Run(IData data)
        {
            try
            {
               // A null resolved value casts to a null PurchaseRequest and is passed on as is; the
               // bool cast, however, needs a bool value.
               LorveTra.PurchaseRequest purchaseRequest_data =  (LorveTra.PurchaseRequest)this.purchaseRequest.GetValue(data); 
               string notificationServerName_data  = NotificationServerName.GetValue(data) as string;
               bool useHTTPS_data  = (bool)UseHTTPS.GetValue(data);
               // Uses the SecurityToken string as a key into the data,
               // "[Global].NSAuthenticationToken" when left at its default.
               ProxySecurityToken securityToken_data  =  (ProxySecurityToken) data[SecurityToken];
               // A new proxy is created per run. Its answer is stored under ResultVariableName
               // before the null checks, so a null is written even when an exception follows.
               LorveTra.ResourceService brareza_webservice_call = new LorveTra.ResourceService();data[this.ResultVariableName] = brareza_webservice_call.SavePurchaseRequest(purchaseRequest_data,notificationServerName_data,securityToken_data,useHTTPS_data);
				// A null answer ends the run normally only when MethodCanReturnNull is set.
				if(data[this.ResultVariableName] == null && this.MethodCanReturnNull)
				{
					return;
				}
 				if(data[this.ResultVariableName] == null && !this.MethodCanReturnNull)
				{
					// Otherwise the run fails. The error log is written only when error logging is
					// enabled, and the catch below adds a debug entry before rethrowing.
					Exception nore = new Exception("Null return is not allowed");
					if(base.IsErrorEnabled)
						base.LogError(data, nore);
					throw nore;
				}
            }
            catch (Exception ex)
            {
                // The bare throw preserves the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }
	 
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			// The result is declared as a single Guid, with false in the argument position where
			// the purchase order components pass true. The four-argument form is used only when
			// null returns are allowed.
			if(MethodCanReturnNull)
				definitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid),false,true));
			else
				definitions.Add(new DataDefinition(ResultVariableName, typeof(System.Guid),false));
		 
		    return definitions.ToArray();
		}
    }
 

#endregion 

}
