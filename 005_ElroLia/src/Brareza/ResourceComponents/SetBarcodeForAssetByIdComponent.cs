/*
 * Configures and runs a workflow step that sets a barcode on an asset identified by a Guid through
 * ResourceService. The barcode and asset id are each a constant or a variable reference. The
 * notification server address, HTTPS flag and security token default to global variable names when
 * left blank. WriteToStream and ReadFromStream persist the settings under fixed keys. Run resolves
 * them against the data and calls the service; it writes nothing back, so GetAddedData declares
 * nothing.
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
    [ComponentCategory(@"Brareza.CMDB.Asset")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    public class SetBarcodeForAssetByIdComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IValidWithNofication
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
            // The getter replaces a null field with an empty string holder and binds an unfilled
            // one to [Global].NotificationServer, so reading the property can change the stored
            // state.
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
            // An unset flag is bound to [Global].NSUsesHTTPS on first read, so Run takes it from
            // that global unless a value was supplied.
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

        // Holds the name of a workflow variable, not the token itself; Run uses it as a key into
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
                // so clearing the property restores the default on the next read.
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

        #region barcode

        
        // Holds either a constant string or a reference to a string variable; Run resolves it with
        // GetValue.
        private VariableOrValueDataType _barcode = new VariableOrValueDataType(typeof(global::System.String));

        [VariableType(typeof(global::System.String))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [Category(@"Input")]
        public VariableOrValueDataType barcode
        {
            get { return _barcode;}
            set { _barcode = value; IsValid(true); }
        }
        

        #endregion

        
        #region assetId

        
        // Holds either a constant Guid or a reference to a Guid variable, resolved in Run and
        // unboxed there.
        private VariableOrValueDataType _assetId = new VariableOrValueDataType(typeof(global::System.Guid));

        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        [VariableType(typeof(global::System.Guid))]
        [Category(@"Input")]
        public VariableOrValueDataType assetId
        {
            get { return _assetId;}
            set { _assetId = value; IsValid(true); }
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
            // Keys written here must match those read in ReadFromStream; the HTTPS holder uses the
            // key _NSuseHTTPS rather than its field name.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue(@"_barcode", _barcode);
			stream.AddValue(@"_assetId", _assetId);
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
            // which the getter then binds to the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof (VariableOrValueDataType));;
			// Unlike the HTTPS flag, the barcode and asset id entries are read without a
			// ContainsValue check.
			_barcode = (VariableOrValueDataType)stream.GetValue(@"_barcode", typeof(VariableOrValueDataType));
			_assetId = (VariableOrValueDataType)stream.GetValue(@"_assetId", typeof(VariableOrValueDataType));
		}
		
		/// <summary>
		/// The function that is called when the component is run during the <see cref="Process"/> stage of the work flows execution.
		/// </summary>
		/// <param name="data"><see cref="IData"/></param>
		public override void Run(IData data)
		{
			try
        	{            
            // A reference cast lets a null barcode through to the service unchanged, while a value
            // of any other type throws InvalidCastException.
            global::System.String barcode = (global::System.String)this.barcode.GetValue(data);
		// Unboxing to Guid throws if the value resolves to null or is not a Guid, which stops the
		// step before the service is created.
		global::System.Guid assetId = (global::System.Guid)this.assetId.GetValue(data);
		string notificationServerName = NotificationServerName.GetValue(data) as string;
        // Unboxing to bool throws if the flag resolves to null.
        bool useHttps = (bool) UseHTTPS.GetValue(data);
        // The value stored under the SecurityToken variable must be a ProxySecurityToken, or the
        // cast throws InvalidCastException.
        ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
		ResourceService service = new ResourceService();
		// The barcode comes first and the asset id second, the same order in which they were
		// resolved above.
		service.SetBarcodeForAssetById(barcode, assetId, notificationServerName, securityToken, useHttps);

                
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
