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
    /// Workflow component that fetches the inventory results of one power scheme job run for one
    /// resource and stores them in a workflow variable. It adds no validation of its own beyond the
    /// attribute rules on its properties.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v604)]
    [PropertyPageJoin("Configuration", new[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new[] { "Others" })]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetPowerSchemeJobPowerSchemeInventoryResultsComponent (SMP 7)")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class GetPowerSchemeJobPowerSchemeInventoryResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        // Holds the name of the workflow variable that carries the token, not the token itself.
        // Run looks it up in the workflow data by this name.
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
        private string _resultName = "GetPowerSchemeJobPowerSchemeInventoryResults_Result";
        #endregion

        #region Notification Server Parameter

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName {
            // The getter repairs the field on every read: a null field is recreated, and an
            // unfilled one is bound to the global server variable. This means a component loaded
            // without this setting still points at a server.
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
            // Unfilled values fall back to the global HTTPS flag, so Run's cast to bool has a
            // value to read unless that global variable is missing.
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
            // An empty name is replaced by the global token variable on read. Run uses the raw
            // field instead, so a component whose getter was never read still passes its stored
            // name.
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
        // When false, a null answer from the service is raised as an error instead of being left
        // in the result variable.
        [Category("output")]
        public bool MethodCanReturnNull {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // The declared output type must match the type in GetAddedData, or the designer will offer
        // the variable under a different type than the one Run stores.
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
        [VariableType(typeof(LorveTra.PowerSchemeJobPowerSchemeInventoryOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        #endregion

        #region Validation
        // The list stays empty, so only the rule attributes on the properties can mark the
        // component invalid.
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        #endregion

        #region IStorable Members

        // These keys must stay in step with ReadFromStream. A renamed key makes components saved
        // earlier lose that setting.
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

        // The token read is wrapped because a saved stream may lack the key. On failure the field
        // stays null and the getter falls back to the global token variable.
        public override void ReadFromStream( ObjectReadStream stream ) {
            base.ReadFromStream( stream );
            try {
                _securityToken = stream.GetString( "_securityToken" );
            } catch {
            }

            // This key is optional in saved streams. When it is absent, the default field value is
            // kept and the getter binds it to the global flag.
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

        // Inputs are resolved in order before the call. A missing GUID or HTTPS value fails its
        // cast and throws before any request is made.
        public override void Run(IData data) {
            try {
                System.Guid instanceguid = (System.Guid)instanceGuid.GetValue(data);
				System.Guid resourceguid = (System.Guid)resourceGuid.GetValue(data);
				string notificationServerName = NotificationServerName.GetValue(data) as string;
                bool useHttps = (bool)UseHTTPS.GetValue( data );
                // This uses the stored variable name directly, without going through the
                // SecurityToken getter's fallback.
                var securityToken = (ProxySecurityToken)data[_securityToken];
			LorveTra.TasksService svc = new LorveTra.TasksService();
			string resultName = ResultVariableName;
            data[resultName] = svc.GetPowerSchemeJobPowerSchemeInventoryResults(instanceguid, resourceguid, notificationServerName, securityToken, useHttps);
					// The result is written first and then checked. A null stays in the variable
					// when nulls are allowed and is rejected otherwise.
					if(data[resultName] == null && MethodCanReturnNull == true)
						return;
					if(data[resultName] == null && MethodCanReturnNull == false)
					{
						Exception ex = new Exception("Null return is not allowed");
						if ( IsErrorEnabled ) LogError( data, ex );
						throw ex;
					}
				
            } catch( Exception ex ) {
                // Only the message is logged, at debug level, and the rethrow keeps the original
                // stack trace for the workflow engine.
                LogDebug( data, ex.Message );
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        // This announces the result variable to later components. It is named by
        // ResultVariableName, so renaming the output changes which variable they see.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> defs = new List<DataDefinition>();
            defs.Add( new DataDefinition( ResultVariableName, typeof( LorveTra.PowerSchemeJobPowerSchemeInventoryOutput ), false ) );

            return defs.ToArray();
        }

        #endregion
    }
}
