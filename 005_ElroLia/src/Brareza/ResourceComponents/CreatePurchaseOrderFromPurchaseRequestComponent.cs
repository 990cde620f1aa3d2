/*
 * Configures and runs a workflow step that asks ResourceService to create a purchase order from a
 * purchase request. The returned PurchaseOrder is stored in a workflow variable. Inputs are
 * constants or variable references, and the notification server address, HTTPS flag and security
 * token fall back to global variable names when blank. WriteToStream and ReadFromStream persist
 * the settings, Run resolves them against the data and writes the result, and GetAddedData
 * declares that result variable, using a separate form when MethodCanReturnNull is set.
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
    public class CreatePurchaseOrderFromPurchaseRequestComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IValidWithNofication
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
                // so clearing the property restores the default.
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

        [VariableType(typeof(ElroLia.PurchaseRequest))]
        [Category(@"Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType request
        {
            get { return _request;}
            set { _request = value; IsValid(true); }
        }
        

        #endregion


        #region MethodCanReturnNull
        
        // Defaults to false, so a null service result makes Run throw unless this is switched on.
        private bool _canReturnNull = false;

		/// <summary>
		/// Method can return null
		/// </summary>
		/// <value><c>true</c> if the output value is permitted to be null e.g., when a search finds no results; otherwise <c>false</c>.</value>
		[Category(@"output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
		#endregion		

        #region ResultVariableName

        
        // Default name of the variable that receives the PurchaseOrder; Run writes the service
        // result under whatever name this holds when it runs.
        private string _resultName = @"CreatePurchaseOrderFromPurchaseRequest_Result";

        /// <summary>
        /// ResultVariableName
        /// </summary>
        [VariableType(typeof(ElroLia.PurchaseOrder), false, true)]
        [StringNotEmptyRule(@"'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category(@"Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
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
			stream.AddValue(@"_canReturnNull", _canReturnNull);
			stream.AddValue(@"_resultName", _resultName);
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
            // which the getter then binds to the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof (VariableOrValueDataType));;
			// Unlike the HTTPS flag, these entries are read without a ContainsValue check.
			_canReturnNull = stream.GetBoolean(@"_canReturnNull");
			_resultName = stream.GetString(@"_resultName");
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
        // Unboxing to bool throws if the flag resolves to null.
        bool useHttps = (bool) UseHTTPS.GetValue(data);
        // The value stored under the SecurityToken variable must be a ProxySecurityToken, or the
        // cast throws InvalidCastException.
        ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];
		ResourceService service = new ResourceService();
		var serviceResult = service.CreatePurchaseOrderFromPurchaseRequest(request, notificationServerName, securityToken, useHttps);            
			// The result is stored before the null check, so even when the step then throws, the
			// result variable already holds null.
			string result = ResultVariableName;
			data[result] = serviceResult;

			// Example: the service returns null and MethodCanReturnNull is false. The error is
			// logged if error logging is enabled, and the exception is thrown. The catch below
			// then logs its message again at debug level and rethrows it.
			if (serviceResult == null && !MethodCanReturnNull)
			{
				var exception = new Exception("Null return is not allowed");

				if (IsErrorEnabled) 
					LogError(data, exception);

				throw exception;
			}
		        	}
        	catch (Exception ex)
        	{
				// A bare throw rethrows the same exception with its original stack trace, so the
				// workflow still sees the failure after the debug log.
				LogDebug(data, ex.Message);
				throw;        		
        	}
        }
		#endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
			        	// The declared variable matches what Run writes: a PurchaseOrder under
			        	// ResultVariableName. The four-argument form is used only when a null
			        	// result is permitted, and the three-argument form otherwise.
			        	if(MethodCanReturnNull)
			definitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.PurchaseOrder), false, true));
		else
			definitions.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.PurchaseOrder), false));

            return definitions.ToArray();
        }

        #endregion
    }
}

#pragma warning restore 1591
