/*
 * Calls the TasksService proxy's GetQuickscanforvirusesandsecurityrisksResults method with an
 * instance Guid and a resource Guid and stores the returned object in a workflow variable. Inputs
 * and connection settings are designer properties; the server address, HTTPS flag and token
 * variable fall back to [Global] variables when empty. WriteToStream and ReadFromStream persist
 * the same seven fields under matching keys. Run resolves each input from the passed data, makes
 * one proxy call, stores the result, then enforces the null-return policy. GetAddedData declares
 * the variable with the QuickscanforvirusesandsecurityrisksOutput type so later steps can read its
 * fields.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Alvovio.Workflow.Core;
    
    
/// <summary>
/// Runs the TaskService web service GetQuickscanforvirusesandsecurityrisksResults.  
/// </summary>


    [global::JalteZa.Core.ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.ComponentNameAttribute("GetQuickscanforvirusesandsecurityrisksResultsComponent (SMP 7)")]
    [global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new System.String[] {"headers","Input","Output"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new System.String[] {"Others"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new System.String[] {"NS Config", "Authentication"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new System.String[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	public class GetQuickscanforvirusesandsecurityrisksResultsComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid {

		#region Properties

		// Name of the data variable holding the token; Run indexes data with it rather than using
		// the string itself.
		private string _securityToken;
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Boolean));
		// Holds a single Guid, which Run unboxes directly, so the value must resolve to a non-null
		// Guid.
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Guid));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Guid));
		private bool _canReturnNull = false;
		// Default key for the stored result unless the designer renames it.
		private string _resultName = "GetQuickscanforvirusesandsecurityrisksResults_Result";
		
		[global::System.ComponentModel.Category("NS Config")]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.String), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
			// A null field is recreated and an unfilled one gets [Global].NotificationServer, so
			// reading the property may change the stored object.
			get {
				if (notificationServerName == null) {
					notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
				}
				if (! notificationServerName.IsFilledIn()) {
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set {
				notificationServerName = value;
			}
		}

		[global::System.ComponentModel.Category("NS Config")]
		[global::System.ComponentModel.DisplayName("Use HTTPS")]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Boolean), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
			// Lazy default of [Global].NSUsesHTTPS, like the server name; Run unboxes the resolved
			// value to bool.
			get {
				if (useHttps == null) {
					useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Boolean));
				}
				if (! useHttps.IsFilledIn()) {
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set {
				useHttps = value;
			}
		}

        [global::System.ComponentModel.Category("Authentication")]
        
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		public string SecurityToken {
			get
			{
				// Null and "" are both replaced by [Global].NSAuthenticationToken. The replacement
				// stays in the field, so a later save writes it.
				if (string.IsNullOrEmpty(this._securityToken)) {
						this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				this.IsValid(true);
			}
		}
        // Unlike the run-name input of the execute components, neither Guid input carries a
        // not-empty rule attribute.
        [global::System.ComponentModel.Category("Input")]
		[global::JalteZa.Core.VariableType(typeof(global::System.Guid))]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid {
			get {
				return this._instanceGuid;
			}
			set {
				this._instanceGuid = value;
				this.IsValid(true);
			}
		}

		[global::System.ComponentModel.Category("Input")]
		[global::JalteZa.Core.VariableType(typeof(global::System.Guid))]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid {
			get {
				return this._resourceGuid;
			}
			set {
				this._resourceGuid = value;
				this.IsValid(true);
			}
		}

		// True lets Run return quietly when the service yields null; false, the initial value,
		// makes Run throw.
		[global::System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull {
			get {
				return this._canReturnNull;
			}
			set {
				this._canReturnNull = value;
			}
		}
		
		[global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(global::System.Drawing.Design.UITypeEditor))]
		[global::JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[global::System.ComponentModel.Category("Output")]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(LorveTra.QuickscanforvirusesandsecurityrisksOutput), false, true)]
		public string ResultVariableName {
			get {
				return this._resultName;
			}
			set {
				this._resultName = value;
				this.IsValid(true);
			}
		}
		#endregion
		protected override JalteZa.Framework.InvalidReason[] RunValidation() {
			// No reasons are added, so this override always returns an empty array.
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		// Saves backing fields directly, so getters add no defaults during a save; the HTTPS field
		// is keyed _NSuseHTTPS, and ReadFromStream must use the same key.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// Errors reading _securityToken are swallowed and the field keeps its prior value,
			// letting the getter supply the global default.
			try {this._securityToken = stream.GetString("_securityToken");
             } catch {
				}
			// Read only if present; otherwise the initial instance stays and the getter fills in
			// [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS")) { this.UseHTTPS = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");}
			this.NotificationServerName = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			// Assigned to fields directly, so the IsValid(true) calls in the instanceGuid and
			// resourceGuid setters do not run while loading.
			this._instanceGuid= (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._resourceGuid= (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		public override void Run(global::JalteZa.Core.Data.IData data) {
			try
			{
				// Unboxing throws if either Guid resolves to null or to another type; the catch
				// logs that and rethrows.
				System.Guid instanceGuid_ = (System.Guid)this.instanceGuid.GetValue(data);
				System.Guid resourceGuid_ = (System.Guid)this.resourceGuid.GetValue(data);
				// 'as' yields null for a missing or non-string value instead of throwing.
				System.String NotificationServerName_ = this.NotificationServerName.GetValue(data) as System.String;
				System.Boolean UseHTTPS_ = (System.Boolean)this.UseHTTPS.GetValue(data);
				// Looks up the token by the variable name in SecurityToken and casts it to
				// ProxySecurityToken.
				global::JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_ = (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService service_ = new LorveTra.TasksService();
				string resultName_ = this.ResultVariableName;
				// The return value is stored first, so the variable holds null even when the check
				// below then throws.
				data[resultName_] = service_.GetQuickscanforvirusesandsecurityrisksResults(instanceGuid_, resourceGuid_, NotificationServerName_, SecurityToken_, UseHTTPS_);
				// Example: a null return with MethodCanReturnNull false skips this return, and the
				// next block throws "Null return is not allowed", which is logged as an error only
				// if IsErrorEnabled.
				if (data[resultName_] == null && this.MethodCanReturnNull)
				{
				    return ;
				}
				if (data[resultName_] == null && this.MethodCanReturnNull == false)
				{
				    global::System.Exception error = new global::System.Exception ("Null return is not allowed");
				    if (this.IsErrorEnabled) base.LogError(data, error);
				
				    throw error;
				}
			}
            catch(System.Exception ex)
            {
                // Logs the message at debug level, then 'throw;' preserves the original exception;
                // a null-return error is therefore logged twice when error logging is on.
                this.LogDebug(data, ex.Message);
				throw;
            }
		}
		
		
		#region Auto Generated Interface Methods
		
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List <global::JalteZa.Core.Data.DataDefinition> defs = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
						
			// Publishes one variable named by ResultVariableName, typed as the service's output
			// class to match that property's VariableTypeAttribute.
			defs.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(LorveTra.QuickscanforvirusesandsecurityrisksOutput), false));
			
			return defs.ToArray();
		}

		#endregion
	}
}
