/*
 * Wraps the resource service's GetAllCatalogItems call as a single-path workflow component.
 * Designer-set properties say where each input comes from: an array of fetch classes, the
 * notification server address, an HTTPS flag and the name of a variable holding a proxy security
 * token. Run resolves each of them against the running IData, calls the service, and stores the
 * CatalogItem array under ResultVariableName; a null result is an error unless MethodCanReturnNull
 * is set. WriteToStream and ReadFromStream persist the same six settings under matching keys, and
 * GetAddedData declares the result variable to later components.
 */
namespace Brareza.ResourceComponents {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    
    
    [ComponentCategory("Brareza.CMDB.Catalog")]
    [ComponentImage("AlvovioComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    [Serializable()]
    public class GetAllCatalogItemsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
        
        /// <summary>
        /// Holds either a constant address or a variable reference; the property getter below
        /// supplies a global default when nothing has been set.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName {
            // Reading has a side effect: a null field is recreated, and a value that reports
            // itself not filled in is bound to [Global].NotificationServer, so Run and the
            // designer fall back to that global when nothing was configured.
            get {
                
                if ((this.notificationServerName == null)) {
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if ((this.notificationServerName.IsFilledIn() == false)) {
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return this.notificationServerName;
            }
            set {
                this.notificationServerName = value;
            }
        }
        
        /// <summary>
        /// Run resolves this to a bool and unboxes it, so it must resolve to a real boolean at run
        /// time.
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS {
            // Same lazy default as NotificationServerName: a null field is recreated and an
            // unfilled value gets the [Global].NSUsesHTTPS variable added.
            get {
                
                if ((this.useHttps == null)) {
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if ((this.useHttps.IsFilledIn() == false)) {
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return this.useHttps;
            }
            set {
                this.useHttps = value;
            }
        }
        
        /// <summary>
        /// Stores a variable name, not a token; Run looks the token object up in the data under
        /// this name.
        /// </summary>
        private string _securityToken;

        [PropertyIndex(1)]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // Null or empty is replaced by the global token variable name, so Run always
                // indexes data with a non-empty key.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Each setter that calls IsValid(true) makes the component re-check its validity
                // after the change.
                IsValid(true);
            }
        }

        /// <summary>
        /// Element type CatalogItemDataClasses; Run resolves the built array and passes it as the
        /// first argument of GetAllCatalogItems.
        /// </summary>
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.CatalogItemDataClasses));
        
        [Category("Input")]
        [VariableType(typeof(ElroLia.CatalogItemDataClasses), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith {
            get {
                return _fetchDataWith;
            }
            set {
                _fetchDataWith = value;
                IsValid(true);
            }
        }
        
        /// <summary>
        /// When false, Run treats a null service result as an error; it also picks which
        /// DataDefinition constructor GetAddedData uses.
        /// </summary>
        private bool _canReturnNull = false;
        
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
            }
        }
        
        /// <summary>
        /// Default name of the data variable that receives the service result; the
        /// StringNotEmptyRule on the property requires a value.
        /// </summary>
        private string _resultName = "GetAllCatalogItems_Result";
        
        [VariableType(typeof(ElroLia.CatalogItem), true, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("\'Result Variable Name\' must be supplied")]
        [Category("Output")]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                IsValid(true);
            }
        }
        
        /// <summary>
        /// Returns an empty list, so this method adds no validation reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList reasons = new InvalidReasonsList();
            return reasons.GetInvalidReasons();
        }
        
        /// <summary>
        /// Key names must match the ones ReadFromStream asks for; note the HTTPS flag is stored
        /// under _NSuseHTTPS rather than its field name.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }
        
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            
            // A failure reading the token entry is swallowed, leaving _securityToken unchanged; if
            // that leaves it null or empty, the SecurityToken getter substitutes the global token
            // variable.
            try {
                _securityToken = stream.GetString("_securityToken");
            }
            catch {
            }
            
            // The HTTPS flag is read only when its key exists, so a stream without it keeps the
            // field's current value, which the UseHTTPS getter then defaults to the global
            // variable if unfilled.
            if (stream.ContainsValue("_NSuseHTTPS")) {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // The remaining settings are read without a presence check.
            this.notificationServerName = ((VariableOrValueDataType)(stream.GetValue("notificationServerName", typeof(VariableOrValueDataType))));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = ((ArrayBuilderDataType)(stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType))));
        }
        
        public override void Run(JalteZa.Core.Data.IData data) {
            try {
                // Every input is resolved against the current data before the service call; the
                // casts expect the types declared on each property.
                ElroLia.CatalogItemDataClasses[] tempfetchDataWith = ((ElroLia.CatalogItemDataClasses[])(fetchDataWith.GetValue(data)));
                string tempNotificationServerName = NotificationServerName.GetValue(data) as string;
                bool tempUseHTTPS = ((bool)(UseHTTPS.GetValue(data)));
                // SecurityToken names a variable, so the token itself comes from data; an unset
                // name resolves to [Global].NSAuthenticationToken.
                JalteZa.Components.Default.Security.ProxySecurityToken tempSecurityToken = ((JalteZa.Components.Default.Security.ProxySecurityToken)(data[this.SecurityToken]));
                ElroLia.ResourceService ws = new ElroLia.ResourceService();
                string _localresultName = ResultVariableName;
        // The result is written before the null check, so a null result is still stored in the
        // variable even when the component then throws.
        data[_localresultName] = ws.GetAllCatalogItems(tempfetchDataWith, tempNotificationServerName, tempSecurityToken, tempUseHTTPS);
                // Example: with MethodCanReturnNull false and a null result, this test fails and
                // the next one logs the error (when error logging is enabled) and throws "Null
                // return is not allowed".
                if (((data[_localresultName] != default(ElroLia.CatalogItem[])) 
                            || (MethodCanReturnNull == true))) {
                    return;
                }
                if (((data[_localresultName] == default(ElroLia.CatalogItem[])) 
                            && (MethodCanReturnNull == false))) {
                    Exception exception = new Exception("Null return is not allowed");
                    if (base.IsErrorEnabled) { base.LogError(data, exception); };
                    throw exception;
                }
            }
            catch (Exception ex) {
                Exception exception;
                exception = ex;
                // Every failure, including the null-result exception, is logged at debug level by
                // message and rethrown with a bare throw, which keeps the original stack trace.
                base.LogDebug(data, exception.Message);
                throw;
            }
        }
        
        /// <summary>
        /// Declares the CatalogItem array result under ResultVariableName so later components can
        /// bind to it; the extra true argument is passed only when MethodCanReturnNull is set.
        /// </summary>
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> data = new List<DataDefinition>();
            if ((MethodCanReturnNull == true)) {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.CatalogItem[]), true, true));
            }
            else {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.CatalogItem[]), true));
            }
            return data.ToArray();
        }
    }
}
