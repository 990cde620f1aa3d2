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
    /// Workflow component that fetches the results of one always-on power scheme job run for one
    /// resource and stores them in a workflow variable.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v604)]
    [PropertyPageJoin("Configuration", new[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetPowerSchemeJobAlwaysOnPowerSchemeResultsComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class GetPowerSchemeJobAlwaysOnPowerSchemeResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        // Holds the name of the token's workflow variable. Run reads the token from data under
        // this name.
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
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));

        /// <summary>
        /// Input -> Configuration property page
        /// </summary>
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		/// <summary>
		/// Output -> Configuration property page
		/// </summary>
		private bool _canReturnNull = false;

        /// <summary>
        /// Output -> Configuration property page
        /// </summary>
        private string _resultName = "GetPowerSchemeJobAlwaysOnPowerSchemeResults_Result";
        #endregion

        #region Notification Server Parameter

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName {
            // A null field is rebuilt, and an unfilled one binds to the global server variable, so
            // loaded components without this setting still get an address.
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
            // An unfilled value binds to the global HTTPS flag, which Run then casts to bool.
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
            // The global token variable replaces an empty name on read. Run reads the field
            // without this fallback.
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
        [VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid {
            get { return _instanceGuid; }
            set { _instanceGuid = value; IsValid(true); }
        }
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid {
            get { return _resourceGuid; }
            set { _resourceGuid = value; IsValid(true); }
        }
        #endregion

        #region output parameters
        // When false, a null service answer becomes an exception.
        [Category("output")]
        public bool MethodCanReturnNull {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // The output type here must agree with GetAddedData so later components see the variable
        // with the type Run stores.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
        [VariableType(typeof(LorveTra.PowerSchemeJobAlwaysOnPowerSchemeOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region Validation
        // Adds no reasons of its own. Only the rule attributes can invalidate the component.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable Members

        // The stream keys are shared with ReadFromStream. Renaming one drops that value from
        // components saved earlier.
        public override void WriteToStream( ObjectWriteStream stream ) {
            base.WriteToStream( stream );
            stream.AddValue( "_securityToken", _securityToken );
            stream.AddValue( "notificationServerName", notificationServerName );
            stream.AddValue( "_NSuseHTTPS", useHttps );
            stream.AddValue( "_canReturnNull", _canReturnNull );
            stream.AddValue( "_resultName", _resultName );
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        // A missing token key leaves the field null, and the getter then falls back to the global
        // token variable.
        public override void ReadFromStream( ObjectReadStream stream ) {
            base.ReadFromStream( stream );
            try {
                _securityToken = stream.GetString( "_securityToken" );
            } catch {
            }

            // This key may be absent in saved streams. The default field value is then kept.
            if ( stream.ContainsValue( "_NSuseHTTPS" ) ) {
                useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue( "notificationServerName", typeof( VariableOrValueDataType ) );
            _canReturnNull = stream.GetBoolean( "_canReturnNull" );
            _resultName = stream.GetString( "_resultName" );
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        #endregion

        #region IComponent Members

        // Both GUIDs must resolve to Guid values. A null or other type throws from the cast before
        // the request is made.
        public override void Run(IData data) {
            try {
                System.Guid instanceguid = (System.Guid)instanceGuid.GetValue(data);
				System.Guid resourceguid = (System.Guid)resourceGuid.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue( data );
                var securityToken = (ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService svc = new LorveTra.TasksService();
			string resultName = ResultVariableName;
            // The answer is written to the variable before the null check, so it is stored even
            // when nulls are not allowed and the check then throws.
            data[resultName] = svc.GetPowerSchemeJobAlwaysOnPowerSchemeResults(instanceguid, resourceguid, notificationServerName, securityToken, useHttps);
						if(data[resultName] == null && MethodCanReturnNull == true)
							return;
					if(data[resultName] == null && MethodCanReturnNull == false)
					{
						Exception ex = new Exception("Null return is not allowed");
						if ( IsErrorEnabled ) LogError( data, ex );
						throw ex;
					}
				
            } catch( Exception ex ) {
                // Only the message is logged. The original exception is rethrown.
                LogDebug( data, ex.Message );
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares the result variable with the always-on results output type, matching the
        // ResultVariableName attribute.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> defs = new List<DataDefinition>();
            defs.Add( new DataDefinition( ResultVariableName, typeof( LorveTra.PowerSchemeJobAlwaysOnPowerSchemeOutput ), false ) );

            return defs.ToArray();
        }

        #endregion
    }
}
