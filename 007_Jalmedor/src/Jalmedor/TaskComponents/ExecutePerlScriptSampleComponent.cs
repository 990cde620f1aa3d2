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
    /// This compoenent simple executes the Brareza Service Call, ExecutePerlScriptSample
    /// </summary >
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7_0)]
    [ComponentName("ExecutePerlScriptSampleComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecutePerlScriptSampleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent {
        #region Configuration Properties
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
                // An unset address is defaulted to the global NotificationServer variable. This
                // changes the stored object, so the default is saved with the step.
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
				// Null or empty falls back to the global NSAuthenticationToken variable. Run reads
				// the field directly, so it relies on this getter having run at least once.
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
				// An unset value is defaulted to the global NSUsesHTTPS variable, and the stored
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
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof (string));
		/// <summary>
		/// The not-empty rule blocks design-time validation only. At run time a variable that
		/// resolves to null still passes through as null.
		/// </summary>
		[DisplayName("Run Name"), Category("Input"), VariableType(typeof(string)), VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName{
			get{return _instanceName;}
			set{
				_instanceName = value;
				this.IsValid(true);
			}
			}

		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof (System.Guid));
		/// <summary>
		/// Takes an array of Guids for filters or targets. The rule requires at least one entry, in
		/// line with the initial-create message that only filters and targets are supported.
		/// </summary>
		[DisplayName("Assigned Filters/Targets"), Category("Input"), VariableType(typeof(System.Guid), true, false), ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources{
			get{return _AssignedResources;}
			set{
				_AssignedResources = value;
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
		private string _resultName = "ExecutePerlScriptSample_Result";

		
		[VariableType(typeof(System.Guid), false, true)]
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
			// ReadFromStream looks up this key, so it must stay "_NSuseHTTPS" even though the
			// field is named useHttps.
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream) {
			base.ReadFromStream(stream);
			// The token is optional in the stream. If it is missing, the field stays null and the
			// getter supplies the global default.
			try { _securityToken = stream.GetString("_securityToken"); } catch { }
			// The HTTPS setting is restored only when its key was saved; otherwise the default
			// from construction is kept.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType)); 
			this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		#endregion // Overrides

		#region ISinglePathComponent Members
		/// <summary>
		/// Starts the script task on the assigned resources and stores the returned run Guid in the
		/// result variable. A null return throws unless MethodCanReturnNull is set, and every
		/// failure is logged at debug level and rethrown.
		/// </summary>
		public override void Run(IData data) {
			try {
				//Get values for the Inputs
				string inputinstanceName = (string )this.instanceName.GetValue(data);
				// This cast throws if the array builder resolves to anything other than a Guid
				// array.
				System.Guid[] inputAssignedResources = (System.Guid[] )this.AssignedResources.GetValue(data);

				 string vUrl = NotificationServerName.GetValue(data) as string;
                // The unboxing cast throws if the HTTPS value resolves to null.
                bool vhttps = (bool)UseHTTPS.GetValue(data);

				// Security Token
				ProxySecurityToken securityToken = (ProxySecurityToken)data[this._securityToken];

				LorveTra.TasksService TasksService = new LorveTra.TasksService();
				String varOut = ResultVariableName;
				 // The result is stored before the null check, so a null is written even on the
				 // path that throws.
				 data[varOut] = TasksService.ExecutePerlScriptSample(inputinstanceName,inputAssignedResources,vUrl,securityToken,vhttps);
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
			// The declared type must stay System.Guid to match the VariableType on
			// ResultVariableName, the run id this step returns.
			DataDefinition def = new DataDefinition(this.ResultVariableName, typeof(System.Guid), false);
			added.Add(def);
			return added.ToArray();
		}
		#endregion
	}
}

#pragma warning restore 1591
