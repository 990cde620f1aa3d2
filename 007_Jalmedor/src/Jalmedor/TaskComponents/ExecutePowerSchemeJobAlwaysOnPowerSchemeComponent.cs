using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using LorveTra;


namespace Jalmedor.TaskComponents {
    /// <summary>
    /// Workflow component that starts an always-on power scheme job for the chosen filters or
    /// targets under a run name, and stores the service's answer as a Guid.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v604)]
    [PropertyPageJoin("Configuration", new[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecutePowerSchemeJobAlwaysOnPowerSchemeComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class ExecutePowerSchemeJobAlwaysOnPowerSchemeComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds the name of the workflow variable that carries the token, not the token itself.
        // Run reads the token from data under this name.
        private string _securityToken;

        #region Private fields
        /// <summary>
        /// Notification Server -> Configuration property page
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Notification Server -> Configuration property page
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Input -> Configuration property page
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Input -> Configuration property page
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

        /// <summary>
        /// Output -> Configuration property page
        /// </summary>
        private bool _canReturnNull = false;

        /// <summary>
        /// Output -> Configuration property page
        /// </summary>
        private string _resultName = "ExecutePowerSchemeJobAlwaysOnPowerScheme_Result";
        #endregion

        #region Notification Server Parameter

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName {
            // A null field is recreated and an unfilled one is bound to the global server
            // variable, so older saved components still resolve an address.
            get {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS {
            // Falls back to the global HTTPS flag when unfilled, so the bool cast in Run normally
            // gets a value.
            get {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set { useHttps = value; }
        }

        #endregion

        #region Authentication Parameter
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken {
            // An empty name becomes the global token variable on read. Run bypasses this getter
            // and uses the field.
            get {
                if ( string.IsNullOrEmpty( _securityToken ) )
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Input Parameters
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        public VariableOrValueDataType instanceName {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }
        // The rule rejects an empty array at design time. Run casts the resolved value to Guid[]
        // and passes it unchanged to the service.
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [VariableType(typeof(System.Guid), true, false)]
        [Category("Input")]
        public ArrayBuilderDataType AssignedResources {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
        }
        #endregion

        #region output parameters
        // When false, a null answer is turned into an error after it has been stored.
        [Category("output")]
        public bool MethodCanReturnNull {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // This is declared as Guid, the same type GetAddedData reports. The two must change
        // together.
        [Category("Output")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region Validation
        // Returns no reasons itself. Required run name, targets and result name are enforced by
        // the attribute rules.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable Members

        // The keys must match those read in ReadFromStream, or saved components lose values on
        // load.
        public override void WriteToStream( ObjectWriteStream stream ) {
            base.WriteToStream( stream );
            stream.AddValue( "_securityToken", _securityToken );
            stream.AddValue( "notificationServerName", notificationServerName );
            stream.AddValue( "_NSuseHTTPS", useHttps );
            stream.AddValue( "_canReturnNull", _canReturnNull );
            stream.AddValue( "_resultName", _resultName );
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        // A missing token key is swallowed, leaving null so the getter falls back to the global
        // token variable.
        public override void ReadFromStream( ObjectReadStream stream ) {
            base.ReadFromStream( stream );
            try {
                _securityToken = stream.GetString( "_securityToken" );
            } catch {
            }

            // This key is optional. Without it, the field initializer's value is kept.
            if ( stream.ContainsValue( "_NSuseHTTPS" ) ) {
                useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( VariableOrValueDataType ) );
            _canReturnNull = stream.GetBoolean( "_canReturnNull" );
            _resultName = stream.GetString( "_resultName" );
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        #endregion

        #region IComponent Members

        // The run name, target array, server and HTTPS flag are resolved before the service call.
        // A wrong type in any of them throws from its cast.
        public override void Run(IData data) {
            try {
                string instancename = (string)instanceName.GetValue(data);
				System.Guid[] assignedResources = (System.Guid[])AssignedResources.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue( data );
                // Uses the stored variable name directly, without the getter's fallback.
                var securityToken = (ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService svc = new LorveTra.TasksService();
			string resultName = ResultVariableName;
            data[resultName] = svc.ExecutePowerSchemeJobAlwaysOnPowerScheme(instancename, assignedResources, notificationServerName, securityToken, useHttps);
					// A null answer stays in the result variable only when nulls are allowed.
					// Otherwise it is logged and thrown.
					if(data[resultName] == null && MethodCanReturnNull == true)
						return;
					if(data[resultName] == null && MethodCanReturnNull == false)
					{
						Exception ex = new Exception("Null return is not allowed");
						if ( IsErrorEnabled ) LogError( data, ex );
						throw ex;
					}
				
            } catch( Exception ex ) {
                // Every failure is logged at debug level with its message and rethrown unchanged.
                LogDebug( data, ex.Message );
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares the Guid result variable for later components, named by ResultVariableName.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> defs = new List<DataDefinition>();
            defs.Add( new DataDefinition( ResultVariableName, typeof( System.Guid ), false ) );

            return defs.ToArray();
        }

        #endregion
    }
}
