#pragma warning disable 1591

namespace Jalmedor.TaskComponents {
    using System;
    using System.Collections.Generic;

    using System.Text;

    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Decorators;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Logic;
    using JalteZa.Components.Default.Security;
    using System.Drawing.Design;
    using JalteZa.Components.Default;
    using Alvovio.Workflow.Core;
    /// <summary >
    /// This compoenent simple executes the Brareza Service Call, GetpcAnywherePlugininstalltaskforLinuxResults
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_0)]
    [ComponentName("GetpcAnywherePlugininstalltaskforLinuxResultsComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetpcAnywherePlugininstalltaskforLinuxResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent {
        #region Configuration Properties
        /// <summary>
        /// When the saved value is not filled in, the getter adds the global NotificationServer
        /// variable, so an unset address reads that global rather than an empty string.
        /// </summary>
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName {
            get {
                if (notificationServerName == null) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // This check runs on every get and edits the stored object itself, so after the
                // first read the default counts as filled in and is what WriteToStream saves.
                if (!notificationServerName.IsFilledIn()) {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }

        }
        
		string _securityToken;
		/// <summary >
		/// The Security token can be added in the authentication tab. Or, it can be set manually by using our Brareza
		/// Authentication Component
		/// </summary >
		[Category("Authentication"), PropertyIndex(1), VariableType(typeof(ProxySecurityToken)), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken {
			// An empty or null token name falls back to the global NSAuthenticationToken variable.
			// Run reads the private field, so the fallback only reaches Run if this getter was
			// called first.
			get {
				if (string.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set {
				_securityToken = value;
				this.IsValid(true);
			}
		}
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
		
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{
			// Like the server address, an unset value is filled with the global NSUsesHTTPS
			// variable on first read.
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
		#endregion Configuration Properties

		#region Inputs
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof (System.Guid));
		[Category("Input"), VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid{
			get{return _instanceGuid;}
			set{
				_instanceGuid = value;
				this.IsValid(true);
			}
			}

		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof (System.Guid));
		[Category("Input"), VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid{
			get{return _resourceGuid;}
			set{
				_resourceGuid = value;
				this.IsValid(true);
			}
			}

		#endregion Inputs

		#region Validation
		protected override InvalidReason[] RunValidation() {
			InvalidReasonsList reasons = new InvalidReasonsList();

			

			// Return the Reasons
			return reasons.GetInvalidReasons();
		}
		#endregion // Validation

		#region Advanced

        /// <summary>
        /// Sets whether or not the method call can return null.
        /// </summary>		    
		[Category("output")]
		public bool MethodCanReturnNull {
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		#endregion // advanced

		#region Output
		private bool _canReturnNull = false;
		private string _resultName = "GetpcAnywherePlugininstalltaskforLinuxResults_Result";

		
		[VariableType(typeof(LorveTra.pcAnywherePlugininstalltaskforLinuxOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output"), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName {
			get { return _resultName; }
			set {
				_resultName = value;
				// Revalidate the component.
				this.IsValid(true);
			}
		}
		#endregion //Output

		#region Component Overrides
		public override void WriteToStream(ObjectWriteStream stream) {
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The stream key "_NSuseHTTPS" differs from the field name. ReadFromStream looks up
			// this exact key, so renaming it would leave older saved steps on the default.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// A missing or unreadable token entry is ignored, which leaves the field null so the
			// getter's global default applies.
			try { _securityToken = stream.GetString("_securityToken"); } catch { }
			// Only replace the HTTPS setting when it was saved. Otherwise the field keeps its
			// initial value, which the getter then fills with the global default.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// No ContainsValue guard here or below, so these keys must be present in every saved
			// stream.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType)); 
			this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion // Overrides

		#region ISinglePathComponent Members
		/// <summary>
		/// Resolves inputs and settings from the workflow data, calls the task service, and stores
		/// the result under ResultVariableName. A null result is accepted only when
		/// MethodCanReturnNull is set. Every exception is logged at debug level and rethrown
		/// unchanged.
		/// </summary>
		public override void Run(IData data) {
			try {
				//Get values for the Inputs
				System.Guid inputinstanceGuid = (System.Guid )this.instanceGuid.GetValue(data);
				System.Guid inputresourceGuid = (System.Guid )this.resourceGuid.GetValue(data);

				 string vUrl = NotificationServerName.GetValue(data) as string;
                // The cast throws if the value resolves to null, because bool cannot hold null.
                bool vhttps = (bool)UseHTTPS.GetValue(data);

				// Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];

				LorveTra.TasksService TasksService = new LorveTra.TasksService();
				String varOut = ResultVariableName;
				 // The result is written before the null check, so the variable is set to null
				 // even when the step then throws.
				 data[varOut] = TasksService.GetpcAnywherePlugininstalltaskforLinuxResults(inputinstanceGuid,inputresourceGuid,vUrl,securityToken,vhttps);
				if (data[varOut] == null && MethodCanReturnNull) {
				    return;
                }
                if (data[varOut] == null && !MethodCanReturnNull)
                {
                    Exception e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, e);
                    throw e;
                
                }

			} catch (Exception e) {
				LogDebug(data, e.Message);
				// A bare throw keeps the original stack trace. The null-return error is logged
				// twice, once at error level above and once at debug level here.
				throw;
			}

		}
		#endregion

		#region ISinglePathDataAdded Members

		/// <summary>
		/// Declares the result variable so later steps can see it. Its type must match the
		/// VariableType attribute on ResultVariableName.
		/// </summary>
		public DataDefinition[] GetAddedData() {
			List<DataDefinition> added = new List<DataDefinition>();
			DataDefinition def = new DataDefinition(this.ResultVariableName, typeof(LorveTra.pcAnywherePlugininstalltaskforLinuxOutput), false);
			added.Add(def);
			return added.ToArray();
		}
		#endregion
	}
}

#pragma warning restore 1591
