/*
 * Builds and runs a workflow step that calls the CreateReportUsingRawSqlQuery operation of a
 * ReportManagementService proxy with five string inputs, then stores the returned ItemDetails in
 * the process variable named by Result. Each input is held as a VariableOrValueDataType together
 * with a usage mode. RunValidation checks these values, WriteToStream and ReadFromStream persist
 * them under matching keys, and GetAddedData declares the output variable. At run time, Run
 * resolves every input against the IData it is given and logs the inputs when debugging is on. It
 * then picks the endpoint either from Url directly or through the Notification Server helper,
 * authenticates with a security token from earlier in the process, makes the call, and logs and
 * rethrows any exception.
 */
namespace Jalmedor.WebServices.Reports {
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Attributes;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.Data.Validation.ValidationRules;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Core.Utilities;
    using JalteZa.Core.Utilities.PropertySheets;
    using JalteZa.Framework;
    using JalteZa.Framework.Attributes;
    using JalteZa.Framework.ComponentCreationConditions;
    using JalteZa.Framework.ValidationRules;
    using Microsoft.Win32;
    using Alvovio.Workflow.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Design;
    using System.Resources;

    /// <summary>
    /// Create a report that produces its data from a raw SQL query.
    /// </summary>
    [ComponentName("CreateReportUsingRawSqlQueryComponent1 (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)), PropertyPageJoin("Configuration", new string[] { "relative url", "headers", "inputs", "outputs" }), PropertyPageOrder(new string[] { "Configuration", "Advanced", "Params Usage", "Notification Server", "Settings" }), HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.R7), PropertyPageJoin("Advanced", new string[] { "Others" }), PropertyPageJoin("Params Usage", new string[] { "input params", "output params" })]
    public class CreateReportUsingRawSqlQueryComponent1 : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid {
        /// <summary>
        /// Constructs the component.
        /// </summary>
        public CreateReportUsingRawSqlQueryComponent1() {
            if (DesignMode.IsInDesignMode) {
                this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
                string url = "http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
                string[] parts = url.Split(new char[] { '/' });
                for (int i = 0; i < parts.Length; i++) {
                    if (i == 2) {
                        parts[i] = "localhost";
                    }
                }
                string design_url = string.Join("/", parts);
                this.Url.DefaultValue = design_url;
            }
        }

        /// <summary>
        /// Timeout of the web service call in milliseconds
        /// </summary>
        [VariableTypeAttribute(typeof(int), false, false), VariableOrValueNotEmptyRule, Category("Others")]
        public VariableOrValueDataType Timeout {
            // Every input setter follows the same pattern: store the new value first, then call
            // IsValid(true). Because the value is stored before the call, the check sees it.
            set {
                this._Timeout = value;
                this.IsValid(true);
            }
            get {
                return this._Timeout;
            }
        }

        /// <summary>
        /// The name of the new report
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType reportName {
            // The report name is resolved from the process data in Run and sent as the first
            // argument of the service call.
            set {
                this._reportName = value;
                this.IsValid(true);
            }
            get {
                return this._reportName;
            }
        }

        /// <summary>
        /// The description text for the new report
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType reportDescription {
            set {
                this._reportDescription = value;
                this.IsValid(true);
            }
            get {
                return this._reportDescription;
            }
        }

        /// <summary>
        /// The data source used in the report
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType dataSourceName {
            set {
                this._dataSourceName = value;
                this.IsValid(true);
            }
            get {
                return this._dataSourceName;
            }
        }

        /// <summary>
        /// The guid of the folder that will contain the report
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType folderGuid {
            set {
                this._folderGuid = value;
                this.IsValid(true);
            }
            get {
                return this._folderGuid;
            }
        }

        /// <summary>
        /// The SELECT query
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), Category("inputs")]
        public VariableOrValueDataType sqlQuery {
            // The query text is passed to the service unchanged. This component never inspects or
            // rewrites it.
            set {
                this._sqlQuery = value;
                this.IsValid(true);
            }
            get {
                return this._sqlQuery;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Url property as it is instead of the service url
        /// resolved from the Notification Server.
        /// </summary>
        [DefaultValue(false), PropertyIndex(0), Category("relative url")]
        public bool OverrideDefaultUrl {
            // This setter only stores the flag and does not call IsValid. RunValidation still
            // reads the flag when it checks whether Url is filled in.
            get {
                return this.overrideDefaultUrl;
            }
            set {
                this.overrideDefaultUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the Url will used if OverrideDefaultUrl = true. This property is hidden if OverrideDefaultUrl = false.
        /// </summary>
        [VariableTypeAttribute(typeof(string), false, false), HideIfValueIs("OverrideDefaultUrl", false), PropertyIndex(1), Category("relative url")]
        public VariableOrValueDataType Url {
            // Url is used in two ways. When OverrideDefaultUrl is true it is the exact endpoint.
            // Otherwise it is handed to the service-url helper along with the server name and the
            // HTTPS flag.
            set {
                this._Url = value;
                this.IsValid(true);
            }
            get {
                return this._Url;
            }
        }

        /// <summary>
        /// Whether to allow a null value to be returned by the service
        /// </summary>
        [PropertyIndex(0), Category("outputs")]
        public bool CanReturnNull {
            // When this is false, a null result from the service makes Run throw. When it is true,
            // a null result is accepted and the Result variable is left unwritten.
            set {
                this._canReturnNull = value;
                this.IsValid(true);
            }
            get {
                return this._canReturnNull;
            }
        }

        /// <summary>
        /// The name of the variable that stores the details of the new report.
        /// </summary>
        [VariableTypeAttribute(typeof(ItemDetails), false, true), Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), Category("outputs"), StringNotEmptyRule]
        public string Result {
            // This holds the variable name, not the value. Run writes the ItemDetails under this
            // key, and GetAddedData declares the variable only when the name is non-empty.
            set {
                this._Result = value;
                this.IsValid(true);
            }
            get {
                return this._Result;
            }
        }

        // Each unfilled input is judged by its usage mode. ByReference adds a reason without a
        // break level, ByValue adds one marked BreakLevel.InvalidBefore, and any other mode, such
        // as Ignore, adds nothing. For example, an empty sqlQuery with usage ByValue yields
        // "'sqlQuery' is empty".
        protected override InvalidReason[] RunValidation() {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            // The same three-way check repeats for each of the five inputs, and each reason names
            // the property it concerns so the message can be tied to that field.
            if(!this._reportName.IsFilledIn()) {
                if(this._usage_Input_reportName == WebParamUsageType.ByReference) {
                    invalidReasons.Add(new InvalidReason(this, "\'reportName\' must be filled in", new string[] { "reportName" }));
                }
                else if(this._usage_Input_reportName == WebParamUsageType.ByValue) {
                    invalidReasons.Add(new InvalidReason(this, "\'reportName\' is empty", BreakLevel.InvalidBefore, new string[] { "reportName" }));
                }
            }
            if(!this._reportDescription.IsFilledIn()) {
                if(this._usage_Input_reportDescription == WebParamUsageType.ByReference) {
                    invalidReasons.Add(new InvalidReason(this, "\'reportDescription\' must be filled in", new string[] { "reportDescription" }));
                }
                else if(this._usage_Input_reportDescription == WebParamUsageType.ByValue) {
                    invalidReasons.Add(new InvalidReason(this, "\'reportDescription\' is empty", BreakLevel.InvalidBefore, new string[] { "reportDescription" }));
                }
            }
            if(!this._dataSourceName.IsFilledIn()) {
                if(this._usage_Input_dataSourceName == WebParamUsageType.ByReference) {
                    invalidReasons.Add(new InvalidReason(this, "\'dataSourceName\' must be filled in", new string[] { "dataSourceName" }));
                }
                else if(this._usage_Input_dataSourceName == WebParamUsageType.ByValue) {
                    invalidReasons.Add(new InvalidReason(this, "\'dataSourceName\' is empty", BreakLevel.InvalidBefore, new string[] { "dataSourceName" }));
                }
            }
            if(!this._folderGuid.IsFilledIn()) {
                if(this._usage_Input_folderGuid == WebParamUsageType.ByReference) {
                    invalidReasons.Add(new InvalidReason(this, "\'folderGuid\' must be filled in", new string[] { "folderGuid" }));
                }
                else if(this._usage_Input_folderGuid == WebParamUsageType.ByValue) {
                    invalidReasons.Add(new InvalidReason(this, "\'folderGuid\' is empty", BreakLevel.InvalidBefore, new string[] { "folderGuid" }));
                }
            }
            if(!this._sqlQuery.IsFilledIn()) {
                if(this._usage_Input_sqlQuery == WebParamUsageType.ByReference) {
                    invalidReasons.Add(new InvalidReason(this, "\'sqlQuery\' must be filled in", new string[] { "sqlQuery" }));
                }
                else if(this._usage_Input_sqlQuery == WebParamUsageType.ByValue) {
                    invalidReasons.Add(new InvalidReason(this, "\'sqlQuery\' is empty", BreakLevel.InvalidBefore, new string[] { "sqlQuery" }));
                }
            }
            // Url is checked only when the override is on. Without the override, an empty Url is
            // still passed to the service-url helper in Run.
            if(this.overrideDefaultUrl && !this._Url.IsFilledIn()) {
                invalidReasons.Add(new InvalidReason(this, "\'Url\' must be filled in if \'OverrideDefaultUrl\' is set", BreakLevel.InvalidBefore, new string[] { "Url" }));
            }
            return invalidReasons.GetInvalidReasons();
        }

        // The base state is written first, then each field goes under a key equal to its field
        // name. ReadFromStream looks up these same keys, so renaming a key here without changing
        // it there loses that value when the data is loaded again.
        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("_Url", this._Url);
            stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
            stream.AddValue("_Timeout", this._Timeout);
            stream.AddValue("_canReturnNull", this._canReturnNull);
            stream.AddValue("_Result", this._Result);
            stream.AddValue("_usage_Input_reportName", this._usage_Input_reportName);
            stream.AddValue("_reportName", this._reportName);
            stream.AddValue("_usage_Input_reportDescription", this._usage_Input_reportDescription);
            stream.AddValue("_reportDescription", this._reportDescription);
            stream.AddValue("_usage_Input_dataSourceName", this._usage_Input_dataSourceName);
            stream.AddValue("_dataSourceName", this._dataSourceName);
            stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
            stream.AddValue("_folderGuid", this._folderGuid);
            stream.AddValue("_usage_Input_sqlQuery", this._usage_Input_sqlQuery);
            stream.AddValue("_sqlQuery", this._sqlQuery);
        }

        // The base state is read first, mirroring the write order. Most keys are checked with
        // ContainsValue before reading, so a stream that lacks them leaves the field at its
        // initializer value.
        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            if(stream.ContainsValue("_Url")) {
                this._Url=((VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)));
            }
            if(stream.ContainsValue("overrideDefaultUrl")) {
                this.overrideDefaultUrl=stream.GetValue<bool>("overrideDefaultUrl");
            }
            // _Timeout and _Result are read without a ContainsValue check, unlike the other
            // fields.
            this._Timeout=((VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType)));
            if(stream.ContainsValue("_canReturnNull")) {
                this._canReturnNull=stream.GetBoolean("_canReturnNull");
            }
            this._Result=((string)stream.GetValue("_Result", typeof(string)));
            // Only the presence of the usage key is tested. When the key exists, the usage is set
            // to ByValue and the stored value is not read from the stream.
            if(stream.ContainsValue("_usage_Input_reportName")) {
                this._usage_Input_reportName=WebParamUsageType.ByValue;
            }
            if(stream.ContainsValue("_reportName")) {
                this._reportName=((VariableOrValueDataType)stream.GetValue("_reportName", typeof(VariableOrValueDataType)));
            }
            if(stream.ContainsValue("_usage_Input_reportDescription")) {
                this._usage_Input_reportDescription=WebParamUsageType.ByValue;
            }
            if(stream.ContainsValue("_reportDescription")) {
                this._reportDescription=((VariableOrValueDataType)stream.GetValue("_reportDescription", typeof(VariableOrValueDataType)));
            }
            if(stream.ContainsValue("_usage_Input_dataSourceName")) {
                this._usage_Input_dataSourceName=WebParamUsageType.ByValue;
            }
            if(stream.ContainsValue("_dataSourceName")) {
                this._dataSourceName=((VariableOrValueDataType)stream.GetValue("_dataSourceName", typeof(VariableOrValueDataType)));
            }
            if(stream.ContainsValue("_usage_Input_folderGuid")) {
                this._usage_Input_folderGuid=WebParamUsageType.ByValue;
            }
            if(stream.ContainsValue("_folderGuid")) {
                this._folderGuid=((VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType)));
            }
            if(stream.ContainsValue("_usage_Input_sqlQuery")) {
                this._usage_Input_sqlQuery=WebParamUsageType.ByValue;
            }
            if(stream.ContainsValue("_sqlQuery")) {
                this._sqlQuery=((VariableOrValueDataType)stream.GetValue("_sqlQuery", typeof(VariableOrValueDataType)));
            }
        }

        // Declares at most one variable: the Result name, typed as ItemDetails. Its nullability
        // follows CanReturnNull, and a null or empty name yields an empty array.
        public DataDefinition[] GetAddedData() {
            List<DataDefinition> added_values = new List<DataDefinition>();
            if((this.Result!=null)
                        && (this.Result!="")) {
                added_values.Add(new DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
            }
            return added_values.ToArray();
        }

        // The steps run in a fixed order: resolve the five inputs, resolve the server name, Url,
        // HTTPS flag and timeout, then get the token, build the proxy, set its Url and timeout,
        // call the service, and store the result. Any exception raised along the way is caught
        // once at the bottom.
        public override void Run(IData data) {
            try {
                // This stays null. It is the value that ignored inputs are replaced with.
                object anyReturnedObject = null;
                // The value is resolved from the data before the usage mode is looked at, so even
                // an ignored input is evaluated once.
                string reportName_sparam = ((string)(this.reportName.GetValue(data)));
                if ((this._usage_Input_reportName != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((reportName_sparam != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportName", typeof(string), reportName_sparam));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportName", typeof(string)));
                        }
                    }
                }
                else {
                    // string is a reference type, so this check does not throw. An ignored string
                    // input is simply sent to the service as null.
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    // This overwrites the resolved value with null. Every other ignored input
                    // below goes through the same steps.
                    reportName_sparam = ((string)(anyReturnedObject));
                }
                string reportDescription_sparam = ((string)(this.reportDescription.GetValue(data)));
                if ((this._usage_Input_reportDescription != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((reportDescription_sparam != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportDescription", typeof(string), reportDescription_sparam));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportDescription", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    reportDescription_sparam = ((string)(anyReturnedObject));
                }
                string dataSourceName_sparam = ((string)(this.dataSourceName.GetValue(data)));
                if ((this._usage_Input_dataSourceName != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((dataSourceName_sparam != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataSourceName", typeof(string), dataSourceName_sparam));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataSourceName", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    dataSourceName_sparam = ((string)(anyReturnedObject));
                }
                string folderGuid_sparam = ((string)(this.folderGuid.GetValue(data)));
                if ((this._usage_Input_folderGuid != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((folderGuid_sparam != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(string), folderGuid_sparam));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "folderGuid", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    folderGuid_sparam = ((string)(anyReturnedObject));
                }
                string sqlQuery_sparam = ((string)(this.sqlQuery.GetValue(data)));
                if ((this._usage_Input_sqlQuery != JalteZa.Framework.WebParamUsageType.Ignore)) {
                    if ((this.IsDebugEnabled == true)) {
                        if ((sqlQuery_sparam != null)) {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sqlQuery", typeof(string), sqlQuery_sparam));
                        }
                        else {
                            this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sqlQuery", typeof(string)));
                        }
                    }
                }
                else {
                    if (typeof(string).IsValueType) {
                        throw new System.Exception("ValueType webparam cannot be ignored");
                    }
                    sqlQuery_sparam = ((string)(anyReturnedObject));
                }
                // The "as string" cast yields null if the value is not a string. That null is then
                // handed on to the service-url helper.
                string nsName = this.NotificationServerName.GetValue(data) as string;
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "nsName = " + nsName);
                }
                string url = ((string)(this.Url.GetValue(data)));
                // The direct casts to bool here and to int below expect the resolved values to be
                // of those exact types. A null or a value of another type throws, and the catch
                // block at the end handles it.
                bool useHTTPS = ((bool)(this.UseHTTPS.GetValue(data)));
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
                }
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Url = " + url);
                }
                // The timeout defaults to 10000 through the _Timeout initializer, which the
                // property comment gives as milliseconds, that is, 10 seconds.
                int timeout = ((int)(this.Timeout.GetValue(data)));
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Timeout = " + timeout.ToString());
                }
                // A missing token stops the run before any proxy is built, with a message telling
                // the designer to add a token-creating component earlier in the process.
                ProxySecurityToken st = this.GetSecurityToken(data);
                if ((st == null)) {
                    throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
                }

                ReportManagementService ws = new ReportManagementService();
                // Authentication is attached to the proxy before its Url and timeout are set, and
                // before any call is made on it.
                st.SetAuthentication(ws);
                if ((this.overrideDefaultUrl == true)) {
                    ws.Url = url;
                }
                else {
                    // The helper receives the raw Url, the Notification Server name and the HTTPS
                    // flag, and its return value becomes the endpoint. When the override is on,
                    // the helper is bypassed.
                    ws.Url = JalteZa.Brareza.ASDKGenerator7.ASDKServiceHelper.GetServiceUrl(url, nsName, useHTTPS);
                }
                ws.Timeout = timeout;
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "Actual Url = " + ws.Url);
                }
                // The five inputs are passed in declaration order: name, description, data source,
                // folder and query.
                ItemDetails returnResult_dparam = ws.CreateReportUsingRawSqlQuery(reportName_sparam, reportDescription_sparam, dataSourceName_sparam, folderGuid_sparam, sqlQuery_sparam);
                if ((returnResult_dparam != null)) {
                    // The result is stored under the name held in Result. Later steps read it back
                    // through that same key.
                    data[this.Result]=returnResult_dparam;
                }
                else {
                    // With CanReturnNull false, the error is logged here and then again by the
                    // catch block below. When error logging is enabled, one failure therefore
                    // produces two log entries.
                    if ((this.CanReturnNull == false)) {
                        Exception ex = new Exception("Null return is not allowed");
                        if ((this.IsErrorEnabled == true)) {
                            this.LogError(data, ex);
                        }
                        throw ex;
                    }
                }
                if ((this.IsDebugEnabled == true)) {
                    this.LogDebug(data, "done!");
                }
            }
            catch (Exception ex) {
                if ((this.IsErrorEnabled == true)) {
                    this.LogError(data, "Exception at Run method with message :" + ex.Message);
                }
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees the real point of failure.
                throw;
            }
        }
        // The default of false means the endpoint is taken from the service-url helper unless the
        // designer turns the override on.
        private bool overrideDefaultUrl;
        // The default of 10000 is the timeout used by components that never set Timeout.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        private bool _canReturnNull;
        // Each input starts as ByValue. Under that mode an unfilled input gets an InvalidBefore
        // reason, and the input is resolved and sent normally.
        private WebParamUsageType _usage_Input_reportName = WebParamUsageType.ByValue;
        private VariableOrValueDataType _reportName = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_reportDescription = WebParamUsageType.ByValue;
        private VariableOrValueDataType _reportDescription = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_dataSourceName = WebParamUsageType.ByValue;
        private VariableOrValueDataType _dataSourceName = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.ByValue;
        private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(string));
        private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.ByValue;
        private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType(typeof(string));
        // Url starts with no value, and the constructor sets its DefaultValue only in design mode.
        private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
        // This default name is the variable that receives the created report's details unless the
        // designer picks a different one.
        private string _Result = "CreateReportUsingRawSqlQueryComponent1Result";
    }
}
