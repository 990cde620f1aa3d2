/*
 * Three workflow components wrap calls on a new ElroLia.ResourceService proxy. Two of them fetch
 * the systems that support a service, one by service object and one by Guid id, and the third
 * saves a purchase request and gets back a Guid. At run time each resolves its input, the
 * notification server address, the HTTPS flag and a security token from the workflow data, calls
 * the proxy and stores the result in the data under ResultVariableName. WriteToStream and
 * ReadFromStream persist the settings under matching keys, and GetAddedData declares the output
 * variable to the engine.
 */
namespace Brareza.ResourceComponents
{
    using System;    
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.Library;
    using JalteZa.Core.Data.Network;
    using JalteZa.Core.Data.Metadata;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Information.Icons;
    using Brareza.ResourceComponents;
    using JalteZa.Framework;
    using JalteZa.Framework.Exceptions;
    using JalteZa.Framework.ApiTypes;
    using JalteZa.Components.Default.Security;
    
    
    /// <summary>
    /// Wrapper around ResourceService.GetSupportingSystemsForService method. 
    /// </summary>
    [ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentCategoryAttribute("Brareza.CMDB.Service")]
    [Serializable()]
    public class GetSupportingSystemsForServiceComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        
        // Holds the server address as a variable reference or a constant. The
        // NotificationServerName getter replaces a null value and supplies a default variable when
        // nothing is filled in, so this field is not read directly outside the getter, setter and
        // stream methods.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        // HTTPS flag for the proxy call, resolved to a bool in Run. It is saved and loaded under
        // the key "_NSuseHTTPS", not under its field name.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        // Name of a workflow data variable, not the token object itself. Run looks this name up in
        // the data and casts the entry found there to ProxySecurityToken.
        private string _securityToken;
        
        // Input service passed to the proxy. It is declared as ElroLia.Service, so Run casts the
        // resolved value to that type.
        private VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
        
        // When true, Run accepts a null result and GetAddedData declares the output with an extra
        // flag. When false, a null result makes Run throw.
        private bool _canReturnNull = false;
        
        // Name of the data variable that receives the proxy result. It defaults to the proxy
        // method name followed by "_Result".
        private string _resultName = "GetSupportingSystemsForService_Result";

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Lazy default: a null field, for example after ReadFromStream loads nothing, is
            // recreated, and an unfilled value is pointed at "[Global].NotificationServer". The
            // getter changes the field, so reading the property once is enough to store the
            // default that WriteToStream later saves.
            get
            {
                if ((notificationServerName == null))
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Uses the same defaulting as NotificationServerName, with "[Global].NSUsesHTTPS". Run
            // unboxes the resolved value to bool, so it must resolve to a bool. Otherwise the cast
            // throws, and the catch in Run logs and rethrows it.
            get
            {
                if ((useHttps == null))
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            // A null or empty token name is replaced by "[Global].NSAuthenticationToken" and kept
            // in the field. WriteToStream saves the field, not this property, so the default
            // reaches the stream only if this getter ran first. Otherwise null is written, and
            // after loading the getter supplies the default again.
            get
            {
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                // The new name is stored before IsValid(true) is called, so the call sees it. The
                // input and result-name setters follow the same order. The server, HTTPS and
                // null-result setters only store their value.
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.Service))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType service
        {
            get
            {
                // Returned as is, with none of the defaulting done by the server and HTTPS
                // getters.
                return _service;
            }
            set
            {
                _service = value;
                IsValid(true);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(ElroLia.System), true, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Validates the instance.
        /// </summary>
        /// <returns>
        /// Returns an array with the objects ReasonInvalid or null.
        /// </returns>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonInvalidList = new InvalidReasonsList();
            return reasonInvalidList.GetInvalidReasons();
        }

        /// <summary>
        /// Persists the object to the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values of what is to be saved to the xml.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state is written first, and ReadFromStream reads base state first as well. Each
            // key written here must match the key read back there, for example "_NSuseHTTPS" for
            // the field useHttps.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_service", _service);
        }

        /// <summary>
        /// Restores the object from the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values from the xml.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // The read is wrapped so that a stored token which is not a plain string does not
                // stop loading. In that case the field keeps its prior value, and the
                // SecurityToken getter falls back to the global default if that value is null or
                // empty.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //must be variableOrValue type
            }
            // The HTTPS key is read only when present. A stream saved without it leaves the
            // field's initializer value in place, and the UseHTTPS getter then fills that value
            // with "[Global].NSUsesHTTPS".
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the HTTPS key, this one is read without a presence check. If it yields null,
            // the NotificationServerName getter rebuilds a default on first use.
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            // The null flag and the result name are read back under the same keys WriteToStream
            // used, so a saved component keeps its output name and null rule.
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // The input is restored with no fallback, and the service getter returns whatever is
            // loaded here.
            _service = ((VariableOrValueDataType)(stream.GetValue("_service", typeof(VariableOrValueDataType))));
        }

        /// <summary>
        /// Runs the component.
        /// </summary>
        /// <param name="data">Global data structure of current workflow</param>
        /// <exception cref="System.Exception">If the ResultVarialbeName is null when not allowed, throws exception.</exception>
        public override void Run(IData data)
        {
            try
            {
                // Each input is resolved against the current workflow data, so variables are read
                // when the component runs, not when it is configured. The server and HTTPS getters
                // may add their global defaults during these calls.
                ElroLia.Service local_service = ((ElroLia.Service)(this.service.GetValue(data)));
                string local_notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool local_useHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // SecurityToken holds a variable name, so the token object is fetched from the
                // data by that name. When the name is left unset, that is
                // "[Global].NSAuthenticationToken".
                ProxySecurityToken local_securityToken = (ProxySecurityToken)(data[this.SecurityToken]);
                ElroLia.System[] local;
                // A new proxy is created on every run, so no proxy state carries over from one run
                // to the next.
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // The server address, token and HTTPS flag go with each call alongside the
                // service, so every call carries its own connection settings.
                local = proxy.GetSupportingSystemsForService(local_service, local_notificationServerName, ((ProxySecurityToken)(local_securityToken)), local_useHTTPS);
                // The result is stored before the null checks. The output variable is therefore
                // set, possibly to null, even when the run then throws.
                data[varName] = local;
                // With MethodCanReturnNull true, a null result ends the run at once. With it
                // false, the second check raises "Null return is not allowed". A non-null array
                // passes both checks and the method simply ends.
                if (((data[varName] == null) 
                            && MethodCanReturnNull))
                {
                    return;
                }
                if (((data[varName] == null) 
                            && (!MethodCanReturnNull)))
                {
                    System.Exception runEx = new System.Exception("Null return is not allowed");
                    // The error is logged only when error logging is enabled, then thrown. The
                    // catch below then also logs its message at debug level before rethrowing.
                    if (base.IsErrorEnabled) { base.LogError(data, runEx); }
                    throw runEx;
                }
            }
            catch (System.Exception ex)
            {
                // Every exception from the try block is logged here at debug level and rethrown
                // with a bare throw, which keeps the original stack trace. That covers the casts,
                // the proxy call and the null check.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// This is used to return the DataType of the variable that is being
        /// returned to the Alvovio engine
        /// </summary>
        /// <returns>DataDefinition</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares one output variable named by ResultVariableName, of type ElroLia.System[].
            // The third argument, true, matches the second argument of the VariableType attribute
            // on ResultVariableName.
            List<DataDefinition> dataDefInfo = new List<DataDefinition>();
            // Only the nullable case uses the four-argument constructor with a trailing true. Both
            // branches give the same name and type.
            if ((MethodCanReturnNull == true))
            {
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true, true));
            }
            else
            {
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true));
            }
            return (dataDefInfo.ToArray());
        }
    }
    
    /// <summary>
    /// Wrapper around ResourceService.GetSupportingSystemsForServiceById method. 
    /// </summary>
    [ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentCategoryAttribute("Brareza.CMDB.Service")]
    [Serializable()]
    public class GetSupportingSystemsForServiceByIdComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        // Service id input, typed as System.Guid. Apart from this input, its stream key and the
        // proxy method called, the class works like GetSupportingSystemsForServiceComponent.
        private VariableOrValueDataType _serviceId = new VariableOrValueDataType(typeof(System.Guid));
        
        private bool _canReturnNull = false;
        
        // Default output name, built from the ById method name followed by "_Result".
        private string _resultName = "GetSupportingSystemsForServiceById_Result";

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Same lazy default as in the service-object component. A null or unfilled value is
            // pointed at "[Global].NotificationServer", and the change stays in the field.
            get
            {
                if ((notificationServerName == null))
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same defaulting with "[Global].NSUsesHTTPS". The value must resolve to a bool,
            // because Run unboxes it.
            get
            {
                if ((useHttps == null))
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null name becomes "[Global].NSAuthenticationToken" and is kept.
                // WriteToStream saves the field, so the default is written only if this getter ran
                // before saving.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType serviceId
        {
            get
            {
                // Returned without defaulting. Run unboxes the value this resolves to into a Guid.
                return _serviceId;
            }
            set
            {
                _serviceId = value;
                IsValid(true);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(ElroLia.System), true, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Validates the instance.
        /// </summary>
        /// <returns>
        /// Returns an array with the objects ReasonInvalid or null.
        /// </returns>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonInvalidList = new InvalidReasonsList();
            return reasonInvalidList.GetInvalidReasons();
        }

        /// <summary>
        /// Persists the object to the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values of what is to be saved to the xml.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state first, then the same keys as the service-object component, except that
            // the input uses "_serviceId". ReadFromStream must read these keys back unchanged.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_serviceId", _serviceId);
        }

        /// <summary>
        /// Restores the object from the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values from the xml.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A token stored as something other than a string is skipped here. The getter then
                // supplies the global default if the field is still null or empty.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //must be variableOrValue type
            }
            // Read only when present. Otherwise the initializer value stays, and the UseHTTPS
            // getter fills it with "[Global].NSUsesHTTPS".
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // The id input is restored from "_serviceId" with no fallback value.
            _serviceId = ((VariableOrValueDataType)(stream.GetValue("_serviceId", typeof(VariableOrValueDataType))));
        }

        /// <summary>
        /// Runs the component.
        /// </summary>
        /// <param name="data">Global data structure of current workflow</param>
        /// <exception cref="System.Exception">If the ResultVarialbeName is null when not allowed, throws exception.</exception>
        public override void Run(IData data)
        {
            try
            {
                // Guid is a value type, so this unboxing cast throws if the resolved value is null
                // or not a Guid. The catch below logs that exception at debug level and rethrows
                // it.
                System.Guid local_serviceId = ((System.Guid)(this.serviceId.GetValue(data)));
                string local_notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool local_useHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The token object is looked up in the data by the variable name that
                // SecurityToken returns.
                ProxySecurityToken local_securityToken = (ProxySecurityToken)(data[this.SecurityToken]);
                ElroLia.System[] local;
                // A fresh proxy is created for each run.
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // The id and the connection settings are all passed on every call.
                local = proxy.GetSupportingSystemsForServiceById(local_serviceId, local_notificationServerName, ((ProxySecurityToken)(local_securityToken)), local_useHTTPS);
                // Stored before the checks, so the variable holds the result, or null, even when
                // the run then throws.
                data[varName] = local;
                // A null result is accepted only when MethodCanReturnNull is true. Otherwise the
                // next check throws "Null return is not allowed".
                if (((data[varName] == null) 
                            && MethodCanReturnNull))
                {
                    return;
                }
                if (((data[varName] == null) 
                            && (!MethodCanReturnNull)))
                {
                    System.Exception runEx = new System.Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) { base.LogError(data, runEx); }
                    throw runEx;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message at debug level and rethrows with the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// This is used to return the DataType of the variable that is being
        /// returned to the Alvovio engine
        /// </summary>
        /// <returns>DataDefinition</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares the same ElroLia.System[] output as the service-object component, with the
            // trailing true added only in the nullable case.
            List<DataDefinition> dataDefInfo = new List<DataDefinition>();
            if ((MethodCanReturnNull == true))
            {
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true, true));
            }
            else
            {
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.System[]), true));
            }
            return (dataDefInfo.ToArray());
        }
    }
    
    /// <summary>
    /// Wrapper around ResourceService.SavePurchaseRequest method. 
    /// </summary>
    [ComponentImageAttribute("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
            "Input",
            "Output",
            "Notification Server",
            "Settings"})]
    [PropertyPageJoin("Configuration", new string[] {
            "headers",
            "Input",
            "Output"})]
    [PropertyPageJoin("Advanced", new string[] {
            "Others"})]
    [PropertyPageJoin("Notification Server", new string[] {
            "NS Config",
            "Authentication"})]
    [ComponentCategoryAttribute("Brareza.Asset.Receiving")]
    [Serializable()]
    public class SavePurchaseRequestComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
    {
        
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        private string _securityToken;
        
        // Purchase request input, typed ElroLia.PurchaseRequest. This component's proxy call
        // returns a System.Guid, not an array of systems.
        private VariableOrValueDataType _purchaseRequest = new VariableOrValueDataType(typeof(ElroLia.PurchaseRequest));
        
        private bool _canReturnNull = false;
        
        // Default output name, built from the save method name followed by "_Result".
        private string _resultName = "SavePurchaseRequest_Result";

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Same lazy default for the server address: a null field is recreated and an unfilled
            // one gets "[Global].NotificationServer".
            get
            {
                if ((notificationServerName == null))
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((notificationServerName.IsFilledIn() == false))
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same HTTPS default, "[Global].NSUsesHTTPS". Run unboxes the resolved value to bool.
            get
            {
                if ((useHttps == null))
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((useHttps.IsFilledIn() == false))
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [PropertyIndex(1)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null token name becomes "[Global].NSAuthenticationToken" and is kept
                // in the field.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                IsValid(true);
            }
        }

        [Category("Input")]
        [VariableType(typeof(ElroLia.PurchaseRequest))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType purchaseRequest
        {
            get
            {
                // Returned without defaulting. Run casts the resolved value to
                // ElroLia.PurchaseRequest.
                return _purchaseRequest;
            }
            set
            {
                _purchaseRequest = value;
                IsValid(true);
            }
        }

        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }

        // The Guid type and the false second argument match the type and third argument of the
        // DataDefinition built in GetAddedData.
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Validates the instance.
        /// </summary>
        /// <returns>
        /// Returns an array with the objects ReasonInvalid or null.
        /// </returns>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonInvalidList = new InvalidReasonsList();
            return reasonInvalidList.GetInvalidReasons();
        }

        /// <summary>
        /// Persists the object to the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values of what is to be saved to the xml.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Base state first, then the shared keys, with the input saved as "_purchaseRequest".
            // These keys must match ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_purchaseRequest", _purchaseRequest);
        }

        /// <summary>
        /// Restores the object from the workflow xml.  All needed set/gets need to take place here.
        /// </summary>
        /// <param name="stream">Stream object that contains the values from the xml.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // A non-string stored token is skipped, and the SecurityToken getter falls back to
                // the global default if the field stays empty.
                this._securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //must be variableOrValue type
            }
            // Read only when the key exists, so an older stream keeps the initializer value until
            // the getter fills it.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // The purchase request input is restored from "_purchaseRequest" without a fallback.
            _purchaseRequest = ((VariableOrValueDataType)(stream.GetValue("_purchaseRequest", typeof(VariableOrValueDataType))));
        }

        /// <summary>
        /// Runs the component.
        /// </summary>
        /// <param name="data">Global data structure of current workflow</param>
        /// <exception cref="System.Exception">If the ResultVarialbeName is null when not allowed, throws exception.</exception>
        public override void Run(IData data)
        {
            try
            {
                // Inputs are resolved from the data at run time, in the same order as the other
                // two components.
                ElroLia.PurchaseRequest local_purchaseRequest = ((ElroLia.PurchaseRequest)(this.purchaseRequest.GetValue(data)));
                string local_notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool local_useHTTPS = (bool)this.UseHTTPS.GetValue(data);
                // The token object comes from the data entry whose name SecurityToken returns.
                ProxySecurityToken local_securityToken = (ProxySecurityToken)(data[this.SecurityToken]);
                // The proxy returns a Guid here instead of an array, and that value is what is
                // stored under ResultVariableName.
                System.Guid local;
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                string varName = ResultVariableName;
                // The purchase request and the connection settings are all passed on each call.
                local = proxy.SavePurchaseRequest(local_purchaseRequest, local_notificationServerName, ((ProxySecurityToken)(local_securityToken)), local_useHTTPS);
                // The Guid is stored in the data before the null checks run.
                data[varName] = local;
                if (((data[varName] == null) 
                            && MethodCanReturnNull))
                {
                    return;
                }
                if (((data[varName] == null) 
                            && (!MethodCanReturnNull)))
                {
                    // Raised only when the stored entry reads back as null and MethodCanReturnNull
                    // is false. It is logged when error logging is on.
                    System.Exception runEx = new System.Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) { base.LogError(data, runEx); }
                    throw runEx;
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message at debug level and rethrows with the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// This is used to return the DataType of the variable that is being
        /// returned to the Alvovio engine
        /// </summary>
        /// <returns>DataDefinition</returns>
        public DataDefinition[] GetAddedData()
        {
            // Declares one System.Guid output with false as the third argument, unlike the array
            // outputs of the other two components.
            List<DataDefinition> dataDefInfo = new List<DataDefinition>();
            if ((MethodCanReturnNull == true))
            {
                // The nullable branch again adds the trailing true. The name and type are the same
                // in both branches.
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false, true));
            }
            else
            {
                dataDefInfo.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            }
            return (dataDefInfo.ToArray());
        }
    }
}
