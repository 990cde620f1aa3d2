/*
 * Configures and runs a workflow step that approves a purchase request through ResourceService. At
 * design time each property holds either a constant or a variable reference, and the notification
 * server address, HTTPS flag and security token fall back to global variable names when left
 * blank. WriteToStream and ReadFromStream persist these settings under fixed keys. Run later
 * resolves each setting against the workflow data and calls the service. Nothing is written back
 * to the data, so GetAddedData declares no variables.
 */
#pragma warning disable 1591

namespace Brareza.ResourceComponents
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Collections.Generic;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Authoring;
    using JalteZa.Core.Authoring.Tracking;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
	using ElroLia;
	using JalteZa.Framework;
	using System;
    [Serializable]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder(new String[] {"Input", "Output", "Notification Server", "Settings"})]
    [ComponentCategory(@"Brareza.Asset.Receiving")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    public class ApprovePurchaseRequestComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IValidWithNofication
    {
        #region Properties

        #region NotificationServerName

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Gets or sets the NotificationServerName
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]
        [DisplayName(@"Notification Server Address")]
		[Category(@"NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            // The getter repairs and defaults its own field. A null field, such as one assigned
            // through the setter, is replaced with an empty string holder. An unfilled holder is
            // bound to [Global].NotificationServer. Reading the property therefore changes the
            // stored state.
            get 
            {
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                if (!notificationServerName.IsFilledIn())
	                notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }
            set 
            {
                notificationServerName = value;
            }
        }

        #endregion

        #region UseHTTPS

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// Gets or sets the UseHTTPS
        /// </summary>
        [PropertyIndex(2)]
        [VariableType(typeof(Boolean), false)]
        [DisplayName(@"Use HTTPS")]
        [Category(@"NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            // Same pattern as NotificationServerName: an unset flag is bound to
            // [Global].NSUsesHTTPS on first read, so Run takes it from that global unless a value
            // was supplied.
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        #endregion

        #region SecurityToken

        // Holds the name of a workflow variable, not the token itself; Run looks this name up in
        // the data.
        private string _securityToken;

        /// <summary>
        /// Gets or sets the SecurityToken
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category(@"Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by [Global].NSAuthenticationToken and stored,
                // so clearing the property restores the global default on the next read.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        #endregion

        #region request

        
        private VariableOrValueDataType _request = new VariableOrValueDataType(typeof(ElroLia.PurchaseRequest));

        [Category(@"Input")]
        [VariableType(typeof(ElroLia.PurchaseRequest))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType request
        {
            get { return _request;}
            set { _request = value; IsValid(true); }
        }
        

        #endregion


        #endregion

        protected override InvalidReason[] RunValidation()
        {
            var reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #region ISinglePathComponent Members

        /// <summary>
		/// Writes the component's settings to the stream.
		/// </summary>
		/// <param name="stream"><see cref="ObjectWriteStream"/></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
            // Keys written here must match those read in ReadFromStream; the HTTPS holder is
            // stored under _NSuseHTTPS rather than its field name.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue(@"_request", _request);
		}

		/// <summary>
		/// Reads the component's settings from the stream.
		/// </summary>
		/// <param name="stream"><see cref="ObjectReadStream"/></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
            try
            {
                // Any exception from reading the token is swallowed and the field keeps its value;
                // if it is still empty, the SecurityToken getter supplies the global default.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {

            }
            // The key is checked first, so a stream without it keeps the initial boolean holder,
            // which the UseHTTPS getter then binds to the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof (VariableOrValueDataType));;
			_request = (VariableOrValueDataType)stream.GetValue(@"_request", typeof(VariableOrValueDataType));
		}
		
		/// <summary>
		/// The function that is called when the component is run during the <see cref="Process"/> stage of the work flows execution.
		/// </summary>
		/// <param name="data"><see cref="IData"/></param>
		public override void Run(IData data)
		{
			try
        	{            
            // Every input is resolved before the service is created, so a failed resolution or
            // cast stops the step before any service call.
            ElroLia.PurchaseRequest request = (ElroLia.PurchaseRequest)this.request.GetValue(data);
		string notificationServerName = NotificationServerName.GetValue(data) as string;
        // Unboxing to bool throws if the flag resolves to null, and that exception reaches the
        // catch below like any other.
        bool useHttps = (bool) UseHTTPS.GetValue(data);
        // The value stored under the SecurityToken variable must be a ProxySecurityToken, or the
        // cast throws InvalidCastException.
        ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
		ResourceService service = new ResourceService();
		service.ApprovePurchaseRequest(request, notificationServerName, securityToken, useHttps);

                
        	}
        	catch (Exception ex)
        	{
				// Only the message is logged, at debug level. A bare throw rethrows the same
				// exception with its original stack trace, so the workflow still sees the failure.
				LogDebug(data, ex.Message);
				throw;        		
        	}
        }
		#endregion

        #region ISinglePathDataAdded Members

        // Returns an empty array because Run writes no variables into the data.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            return definitions.ToArray();
        }

        #endregion
    }
}

#pragma warning restore 1591
