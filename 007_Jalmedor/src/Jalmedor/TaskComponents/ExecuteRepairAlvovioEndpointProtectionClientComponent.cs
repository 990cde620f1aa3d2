/*
 * Runs the TasksService proxy's ExecuteRepairAlvovioEndpointProtectionClient method as one
 * workflow step and saves its return value under a configurable variable name. Its properties
 * split into inputs (a run name and an array of filter or target Guids), output settings (result
 * name and null policy) and connection settings (server address, HTTPS flag, token variable name).
 * The connection settings default to [Global] variables when left blank. Saving and loading go
 * through WriteToStream and ReadFromStream with matching keys. Run is the only method that
 * contacts the service: it resolves each input from the run's data, makes one call, stores the
 * return, then rejects or accepts a null according to MethodCanReturnNull.
 */
namespace Jalmedor.TaskComponents {
    using System;
    
    
    /// <summary>
    /// Runs the TaskService web service ExecuteRepairAlvovioEndpointProtectionClient.  
    /// </summary>
    [global::JalteZa.Core.ShowMessageOnInitialCreateAttribute("This component currently works with filters/targets only.")]
    [global::JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [global::JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [global::JalteZa.Core.ComponentNameAttribute("ExecuteRepairAlvovioEndpointProtectionClientComponent (SMP 7)")]
    [global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_7_1)]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Configuration", new System.String[] {
                "headers",
                "Input",
                "Output"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Advanced", new System.String[] {
                "Others"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageJoinAttribute("Notification Server", new System.String[] {
                "NS Config", 
                "Authentication"})]
    [global::JalteZa.Core.PropertySheets.PropertyPageOrderAttribute(new System.String[] {
                "Configuration", 
                "Input", 
                "Output", 
                "Notification Server", 
                "Settings"})]
    public class ExecuteRepairAlvovioEndpointProtectionClientComponent : global::JalteZa.Core.AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, global::JalteZa.Core.ISinglePathDataAdded, global::JalteZa.Core.ISinglePathComponent, global::JalteZa.Core.IOrchestrationComponent, global::JalteZa.Framework.IValidWithNofication, global::JalteZa.Framework.IValid {

		// Stores a variable name; Run resolves it with data[SecurityToken] to get the
		// ProxySecurityToken it passes to the service.
		private string _securityToken;
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Boolean));
		private global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
		// Guid array builder; the ArrayBuilderNotEmptyRule on AssignedResources refers to this
		// value.
		private global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new global::JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(global::System.Guid));
		private bool _canReturnNull = false;
		// Used as the result key unless the designer picks another name; GetAddedData publishes
		// whatever name is current.
		private string _resultName = "ExecuteRepairAlvovioEndpointProtectionClient_Result";
		
		[global::System.ComponentModel.Category("NS Config")]
		[global::System.ComponentModel.DisplayName("Notification Server Address")]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		[global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.String), false)]
		public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName {
			// Recreates a null field and, if nothing is filled in, adds
			// [Global].NotificationServer. The getter mutates the stored object, so the first read
			// after creation sets the default.
			get {
				if ((this.notificationServerName == null)) {
					this.notificationServerName = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.String));
				}
				if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set {
				this.notificationServerName = value;
			}
		}
		
		[global::System.ComponentModel.Category("NS Config")]
		[global::System.ComponentModel.DisplayName("Use HTTPS")]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(2)]
        [global::JalteZa.Core.VariableTypeAttribute(typeof(global::System.Boolean), false)]
        public global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS {
			// Mirrors the server-name getter with the [Global].NSUsesHTTPS variable; Run later
			// unboxes the resolved value, so it must yield a Boolean.
			get {
				if ((this.useHttps == null)) {
					this.useHttps = new global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(global::System.Boolean));
				}
				if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set {
                this.useHttps = value;
			}
		}

		[global::System.ComponentModel.Category("Authentication")]
        
        [global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableTypeAttribute(typeof(global::JalteZa.Components.Default.Security.ProxySecurityToken))]
		[global::JalteZa.Core.PropertySheets.PropertyIndexAttribute(1)]
		public string SecurityToken {
			get
			{
				// Both null and "" count as unset. For example, a value of "" becomes
				// [Global].NSAuthenticationToken on the next read, and the field keeps that name.
				if (string.IsNullOrEmpty(this._securityToken)) {
					this._securityToken = "[Global].NSAuthenticationToken";
				}
				return this._securityToken;
			}
			set
			{
				this._securityToken = value;
				// Stores first, then calls IsValid(true), so the new value is in place when that
				// call runs.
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
		
		// Array of filter or target Guids sent to the service; Run casts the resolved value
		// directly to Guid[].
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
		
		[global::System.ComponentModel.Category("Output")]
		[global::System.ComponentModel.Editor(typeof(global::JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::JalteZa.Core.VariableTypeAttribute(typeof(System.Guid), false, true)]
        [global::JalteZa.Framework.StringNotEmptyRuleAttribute("'Result Variable Name' must be supplied")]
		public string ResultVariableName {
			get {
				return this._resultName;
			}
			set {
				this._resultName = value;
                this.IsValid(true);
            }
		}

        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // Adds nothing, so this override reports no invalid reasons and the returned array is
            // empty.
            JalteZa.Framework.InvalidReasonsList invalidReasons = new JalteZa.Framework.InvalidReasonsList();


            return invalidReasons.GetInvalidReasons();

        }

		// Writes fields, not properties, so the getters add no defaults while saving. The HTTPS
		// value goes under _NSuseHTTPS, and ReadFromStream must use the same keys.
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

			// A missing or unreadable _securityToken is ignored; the field keeps its prior value
			// and the getter falls back to the global token variable.
			try {
                this._securityToken = stream.GetString("_securityToken");
			}
			catch {
			}
			// Guarded by ContainsValue, so streams without this key leave the field's initial
			// instance, which the getter then fills with [Global].NSUsesHTTPS.
			if (stream.ContainsValue("_NSuseHTTPS")) {
				this.UseHTTPS = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue<global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS")));
			}
			// Read without a presence check and assigned through the setter; if the stored value
			// is null, the getter recreates the object on next access.
			this.NotificationServerName = ((global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(global::JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._resultName = stream.GetString("_resultName");
			// Direct field assignments here skip the IsValid(true) calls that the instanceName and
			// AssignedResources setters would make.
			this._instanceName = ((JalteZa.Core.Data.DataTypes.VariableOrValueDataType)(stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType))));
			this._AssignedResources = ((JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)(stream.GetValue("_AssignedResources", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType))));
		}

		public override void Run(global::JalteZa.Core.Data.IData data) {
			try {
				// Each input is resolved against this run's data; a value of the wrong type makes
				// the cast throw InvalidCastException, which the catch logs and rethrows.
				string instanceName_ = ((string)(this.instanceName.GetValue(data)));
				System.Guid[] AssignedResources_ = ((System.Guid[])(this.AssignedResources.GetValue(data)));
				string NotificationServerName_ = (this.NotificationServerName.GetValue(data) as string);
				// Unboxing throws if the resolved value is null; the server name just above uses
				// 'as' and becomes null instead.
				bool UseHTTPS_ = ((bool)(this.UseHTTPS.GetValue(data)));
				// Looks the token up by the variable name in SecurityToken, by default
				// [Global].NSAuthenticationToken, and casts it to ProxySecurityToken.
				global::JalteZa.Components.Default.Security.ProxySecurityToken SecurityToken_ = ((global::JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                LorveTra.TasksService service_ = new LorveTra.TasksService();
				string resultName_ = this.ResultVariableName;
				// A new proxy is created on each run. The return value is stored before any check,
				// so a null is assigned too.
				data[resultName_] = service_.ExecuteRepairAlvovioEndpointProtectionClient(instanceName_, AssignedResources_, NotificationServerName_, SecurityToken_, UseHTTPS_);
				// Example: with MethodCanReturnNull true, a null return exits here and the step
				// ends normally with the variable set to null.
				if ((data[resultName_] == null) && this.MethodCanReturnNull) {
					return;
				}
				// With MethodCanReturnNull false, a null return builds the error, logs it only if
				// IsErrorEnabled, and throws it into the catch below.
				if ((data[resultName_] == null) && (this.MethodCanReturnNull == false)) {
					global::System.Exception error = new global::System.Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) base.LogError(data, error);
					throw error;
				}
			}
			catch (System.Exception ex) {
				// Debug-logs just the message, then 'throw;' keeps the original exception and
				// stack trace for the caller.
				this.LogDebug(data, ex.Message);
				throw;
			}
		}
		
		/// <summary>
		/// Gets the added data on the component.
		/// </summary>
		/// <returns>An array containing the data createds in the current step.</returns>
		public global::JalteZa.Core.Data.DataDefinition[] GetAddedData() {
			
			System.Collections.Generic.List <global::JalteZa.Core.Data.DataDefinition> defs = new System.Collections.Generic.List<global::JalteZa.Core.Data.DataDefinition>();
			
			// One definition, named by the current ResultVariableName and typed Guid, matching
			// that property's VariableTypeAttribute.
			defs.Add(new global::JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
			
			return defs.ToArray();
		}
	}
}
