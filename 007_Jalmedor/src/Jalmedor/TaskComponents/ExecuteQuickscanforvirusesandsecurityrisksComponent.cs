/*
 * Calls the TasksService proxy's ExecuteQuickscanforvirusesandsecurityrisks method as one workflow
 * step and stores what it returns in a named workflow variable. Designer properties hold the
 * inputs, a run name and an array of filter or target Guids, and the connection settings: server
 * address, HTTPS flag and security-token variable name. Several of these fall back to [Global]
 * variables when left empty. WriteToStream and ReadFromStream persist the same fields under
 * matching keys, so the two must change together. Run resolves every input against the passed
 * data, calls the proxy once, then applies the null-return policy, and GetAddedData declares the
 * result variable to later steps.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Alvovio.Workflow.Core;
    
    
/// <summary>
/// Runs the TaskService web service ExecuteQuickscanforvirusesandsecurityrisks.  
/// </summary>


    [global::JalteZa.Core.ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.ComponentNameAttribute("ExecuteQuickscanforvirusesandsecurityrisksComponent (SMP 7)")]
    [global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new System.String[] {"headers","Input","Output"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new System.String[] {"Others"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new System.String[] {"NS Config", "Authentication"})]
	[global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new System.String[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	public class ExecuteQuickscanforvirusesandsecurityrisksComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid {

		#region Properties

		// Holds the name of the data variable that carries the token, not the token itself; Run
		// fetches the token with data[SecurityToken].
		private string _securityToken;
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Boolean));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
		// Builds an array of Guids; Run casts its resolved value straight to Guid[], so a null
		// result passes through to the service as null.
		private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::System.Guid));
		private bool _canReturnNull = false;
		// Default key under which Run stores the service result if the designer never changes
		// Result Variable Name.
		private string _resultName = "ExecuteQuickscanforvirusesandsecurityrisks_Result";
		
		[global::System.ComponentModel.Category("NS Config")]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.String), false)]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
			// The getter repairs state lazily. A null field, for example after ReadFromStream read
			// a null value, is recreated, and an unfilled one gets [Global].NotificationServer
			// added, so merely reading the property can change the stored object.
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
			// Same lazy default as NotificationServerName but with [Global].NSUsesHTTPS; Run
			// unboxes the resolved value to bool, so it must resolve to a non-null Boolean.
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
				// IsNullOrEmpty treats both null and "" as unset. After SecurityToken = "", the
				// next read returns [Global].NSAuthenticationToken and keeps it in the field, so
				// WriteToStream later saves that name.
				if (string.IsNullOrEmpty(this._securityToken)) {
						this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				// The SecurityToken, instanceName, AssignedResources and ResultVariableName
				// setters call IsValid(true) after storing; the server, HTTPS and
				// MethodCanReturnNull setters do not.
				this.IsValid(true);
			}
		}

		[global::JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[global::System.ComponentModel.Category("Input")]
		[global::System.ComponentModel.DisplayName("Run Name")]
		[global::JalteZa.Core.VariableType(typeof(global::System.String))]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName {
			get {
				return this._instanceName;
			}
			set {
				this._instanceName = value;
				this.IsValid(true);
			}
		}
        
		[global::JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[global::System.ComponentModel.Category("Input")]
		[global::System.ComponentModel.DisplayName("Assigned Filters/Targets")]
		[global::JalteZa.Core.VariableType(typeof(global::System.Guid), true, false)]
		public global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources {
			get {
				return this._AssignedResources;
			}
			set {
				this._AssignedResources = value;
				this.IsValid(true);
			}
		}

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
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Guid), false, true)]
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
			// Adds no reasons of its own, so the array returned here is empty.
			JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();

			return invalidReasons.GetInvalidReasons();
		}

		// Writes backing fields rather than properties, so saving never triggers the getters'
		// defaults. Every key must match ReadFromStream, including _NSuseHTTPS, which stores the
		// useHttps field.
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", this._securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_resultName", this._resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// Any failure reading _securityToken is swallowed and leaves the field as it was; the
			// getter then supplies [Global].NSAuthenticationToken.
			try {this._securityToken = stream.GetString("_securityToken");
             } catch {
				}
			// _NSuseHTTPS is read only when present. A stream without it keeps the field's initial
			// instance, which the getter fills with [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS")) { this.UseHTTPS = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");}
			// Unlike the HTTPS key, this one is read unconditionally and goes through the property
			// setter.
			this.NotificationServerName = (global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			// Assigns fields directly, so the setters' IsValid(true) calls do not run during
			// loading.
			this._instanceName= (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			this._AssignedResources= (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}
		public override void Run(global::JalteZa.Core.Data.IData data) {
			try
			{
				// Direct casts: a resolved value of the wrong type throws InvalidCastException,
				// which the catch below logs and rethrows.
				System.String instanceName_ = (System.String)this.instanceName.GetValue(data);
				System.Guid[] AssignedResources_ = (System.Guid[])this.AssignedResources.GetValue(data);
				System.String NotificationServerName_ = this.NotificationServerName.GetValue(data) as System.String;
				// Unboxing to bool throws if GetValue returns null, whereas the 'as' read above
				// yields null instead of throwing.
				System.Boolean UseHTTPS_ = (System.Boolean)this.UseHTTPS.GetValue(data);
				global::JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_ = (global::JalteZa.Components.Default.Security.ProxySecurityToken)data[this.SecurityToken];
				LorveTra.TasksService service_ = new LorveTra.TasksService();
				string resultName_ = this.ResultVariableName;
				// The result is written before it is checked, so a null result is still assigned
				// to the variable.
				data[resultName_] = service_.ExecuteQuickscanforvirusesandsecurityrisks(instanceName_, AssignedResources_, NotificationServerName_, SecurityToken_, UseHTTPS_);
				// Example: the service returns null and MethodCanReturnNull is false. This test
				// fails, and the next throws "Null return is not allowed", which is logged as an
				// error only if IsErrorEnabled and then reaches the catch.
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
                // Logs only the message at debug level, then 'throw;' rethrows the original
                // exception with its stack trace. A null-return error is therefore logged twice
                // when error logging is on.
                this.LogDebug(data, ex.Message);
				throw;
            }
		}
		
		
		#region Auto Generated Interface Methods
		
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			System.Collections.Generic.List <global::JalteZa.Core.Data.DataDefinition> defs = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
						
			// Declares one variable, named by ResultVariableName and typed Guid to match that
			// property's VariableTypeAttribute, so later steps can bind to it.
			defs.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			
			return defs.ToArray();
		}

		#endregion
	}
}
