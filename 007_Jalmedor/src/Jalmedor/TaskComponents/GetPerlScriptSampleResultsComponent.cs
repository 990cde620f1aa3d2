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
    /// This compoenent simple executes the Brareza Service Call, GetPerlScriptSampleResults
    /// </summary >
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_0)]
    [ComponentName("GetPerlScriptSampleResultsComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetPerlScriptSampleResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent {
        #region Configuration Properties
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName {
            // Reads that find no value add the global NotificationServer variable to the stored
            // object, so the default persists on save.
            get {
                if (notificationServerName == null) {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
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
			get {
				// Null or empty falls back to the global NSAuthenticationToken variable. Run uses
				// the field, not this getter.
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
			get
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// An unset value defaults to the global NSUsesHTTPS variable, and the stored
				// object keeps it.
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
		/// <summary>
		/// The run Guid returned by ExecutePerlScriptSampleComponent is the natural source for this
		/// input.
		/// </summary>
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
		private string _resultName = "GetPerlScriptSampleResults_Result";

		
		[VariableType(typeof(LorveTra.PerlScriptSampleOutput), false, true)]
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
			// ReadFromStream depends on this exact key name.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// A missing token entry is swallowed so the global token default still applies.
			try { _securityToken = stream.GetString("_securityToken"); } catch { }
			// The setting is restored only if saved; otherwise the field keeps its constructed
			// value.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			// These reads have no presence check, so each key must exist in the saved stream.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType)); 
			this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion // Overrides

		#region ISinglePathComponent Members
		/// <summary>
		/// Fetches one resource's results for a script run and stores them in the result variable.
		/// A null result is allowed only with MethodCanReturnNull, and exceptions are logged at
		/// debug level and rethrown.
		/// </summary>
		public override void Run(IData data) {
			try {
				//Get values for the Inputs
				System.Guid inputinstanceGuid = (System.Guid )this.instanceGuid.GetValue(data);
				System.Guid inputresourceGuid = (System.Guid )this.resourceGuid.GetValue(data);

				 string vUrl = NotificationServerName.GetValue(data) as string;
                bool vhttps = (bool)UseHTTPS.GetValue(data);

				// Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];

				LorveTra.TasksService TasksService = new LorveTra.TasksService();
				String varOut = ResultVariableName;
				 // The result is assigned before the null check, so the variable holds null even
				 // when the step throws.
				 data[varOut] = TasksService.GetPerlScriptSampleResults(inputinstanceGuid,inputresourceGuid,vUrl,securityToken,vhttps);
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
				throw;
			}

		}
		#endregion

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData() {
			List<DataDefinition> added = new List<DataDefinition>();
			// The declared type must stay PerlScriptSampleOutput, the type named on
			// ResultVariableName.
			DataDefinition def = new DataDefinition(this.ResultVariableName, typeof(LorveTra.PerlScriptSampleOutput), false);
			added.Add(def);
			return added.ToArray();
		}
		#endregion
	}
}

#pragma warning restore 1591
