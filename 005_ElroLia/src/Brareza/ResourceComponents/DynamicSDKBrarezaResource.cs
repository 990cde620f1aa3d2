/*
 * Wraps three ElroLia.ResourceService calls as workflow steps: fetching invoices by id, fetching
 * all invoices, and saving one invoice. All three classes share one pattern. Notification-server
 * address, HTTPS flag and token variable name fall back to global variables when left unset. Run
 * resolves each input against the IData passed in, calls the service through a fresh proxy, and
 * stores the result under ResultVariableName. MethodCanReturnNull decides whether a null result
 * ends the step quietly or raises an exception. WriteToStream and ReadFromStream must use the same
 * string keys, and GetAddedData declares the variable that Run writes.
 */
using System;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Web;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.VariableBuilders;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Util;
using Alvovio.Workflow.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Brareza.ResourceComponents
{
    #region GetInvoiceByIdsComponent
    /// <summary>
    /// Passes an array of invoice ids and an array of data-class selectors to GetInvoiceByIds and
    /// stores the returned invoices in the workflow data. Its attributes set the component category
    /// and group the property categories into pages.
    /// </summary>
    [Serializable()]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.Asset.Invoice")]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class GetInvoiceByIdsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region notificaiton server properties
        // The getter recreates the holder if a null was assigned or read from a stream. When
        // IsFilledIn reports false, it adds a reference to [Global].NotificationServer. An
        // unconfigured component therefore resolves its host from that global, and the getter
        // changes the stored field that WriteToStream later persists.
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType NotificationServerName { get { if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }; if (!notificationServerName.IsFilledIn()) { notificationServerName.Variables.Add("[Global].NotificationServer"); }; return notificationServerName; } set { notificationServerName = value; } }
        // This initializer only covers a fresh instance; ReadFromStream replaces the field with
        // whatever the stream holds, which is why the getter still checks for null.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        // This follows the same lazy default as the server address, using [Global].NSUsesHTTPS.
        // Run unboxes the resolved value with a bool cast, so it must resolve to a bool; a null or
        // other type throws inside Run's try block.
        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool))]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS { get { if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(bool)); }; if (!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }; return useHttps; } set { useHttps = value; } }
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        // This holds the name of a workflow variable, not the token itself. Run uses it as a key
        // into IData and casts that entry to ProxySecurityToken.
        string _securityToken;
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by [Global].NSAuthenticationToken and stored.
                // WriteToStream writes the field, so the default reaches the stream only if this
                // getter ran before saving.
                if (String.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Variable Properties

        // Run casts the value resolved from the workflow data to Guid[], so this builder must
        // yield exactly that array type; anything else makes the cast throw.
        [VariableType(typeof(Guid), true)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType ids{ get { return _ids; } set{ _ids = value; IsValid(true); } }
        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(Guid));
        // The resolved array is cast to InvoiceDataClasses[] and handed unchanged to the service
        // as its second argument.
        [VariableType(typeof(ElroLia.InvoiceDataClasses), true)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith { get { return _fetchDataWith; } set { _fetchDataWith = value; IsValid(true); } }
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.InvoiceDataClasses));

        // This flag drives both the null handling in Run and which DataDefinition overload
        // GetAddedData uses. Unlike the other settable properties, its setter does not call
        // IsValid.
        [Category("output")]
        public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
        bool _canReturnNull = false;
        // This names the variable Run writes the service result into; a new instance uses
        // GetInvoiceByIds_Result.
        [VariableType(typeof(ElroLia.Invoice), true, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public String ResultVariableName { get { return _resultName; } set { _resultName = value; IsValid(true); } }
        private String _resultName = "GetInvoiceByIds_Result";
        
        #endregion

        #region Validation and Serialization

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList ir = new InvalidReasonsList();

            return ir.GetInvalidReasons();
        }

        // Base state is written first, then each field under a fixed key that ReadFromStream looks
        // up again. Renaming a key on one side only breaks loading. useHttps is stored under
        // _NSuseHTTPS, not its field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_ids", _ids);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure reading the token name is swallowed, leaving the field unchanged (null
            // on a fresh instance), so the SecurityToken getter falls back to the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");

            }
            catch
            {
            }
            // The HTTPS setting is read only when its key exists. Streams without it keep the
            // field initializer, and UseHTTPS then fills in the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This read and the ones after it have neither a presence check nor a try/catch around
            // them.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            
            
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        #endregion

        // Every input is resolved against the workflow data, and a new proxy is created on each
        // run. The result is written to data[resultName] before the null checks, so a null result
        // leaves the variable set to null even when the step then throws.
        public override void Run(IData data)
        {
            try{
                #region getting the input values

                // The service receives, in order: ids, data classes, host, token, and HTTPS flag.
                Guid[] _ids_1 = (Guid[])ids.GetValue(data);
                ElroLia.InvoiceDataClasses[] _fetchDataWith_2 = (ElroLia.InvoiceDataClasses[])fetchDataWith.GetValue(data);
                // The as cast yields null for a non-string value instead of throwing, unlike the
                // bool and token casts next to it.
                string ns_host = NotificationServerName.GetValue(data) as string;
                bool ns_usessl = (bool)UseHTTPS.GetValue(data);
                JalteZa.Components.Default.Security.ProxySecurityToken ns_SToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                // The name is read once so that the write and both null checks use the same key.
                var resultName = ResultVariableName;
                data[resultName] = proxy.GetInvoiceByIds(_ids_1, _fetchDataWith_2, ns_host, ns_SToken, ns_usessl);
                // Trace: a null result with MethodCanReturnNull true returns with null stored. A
                // null result with it false is logged at error level when IsErrorEnabled, thrown,
                // caught below, logged at debug and rethrown. A non-null result passes both
                // checks.
                if (null == data[resultName] && MethodCanReturnNull)
                {
                    return;
                }
                if (null == data[resultName] && MethodCanReturnNull == false)
                {
                    var exc = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exc);
                    throw exc;
                }
                #endregion
            }
            catch (Exception x)
{
    // Every exception reaching here logs only its message at debug level, including cast failures,
    // service errors and the null-result exception. The bare throw then rethrows the same object
    // with its stack trace intact.
    LogDebug(data, x.Message);
    throw;
}

        }

        // Declares the one variable Run writes, named by ResultVariableName and typed Invoice[].
        // The four-argument DataDefinition with an extra true is used only when
        // MethodCanReturnNull is set, mirroring the branch in Run.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Invoice[]), true, true));
            }
            else
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Invoice[]), true));
            }
            return data.ToArray();
        }

    }
    #endregion

    #region GetAllInvoicesComponent
    /// <summary>
    /// Has the same layout as GetInvoiceByIdsComponent but no ids input. It sends only the
    /// data-class selectors and connection settings to GetAllInvoices and stores an Invoice[]
    /// result. ShowMessageOnInitialCreate carries a warning about timeouts on very large requests.
    /// </summary>
    [Serializable()]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings" })]
    [ComponentCategory("Brareza.Asset.Invoice")]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    public class GetAllInvoicesComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region notificaiton server properties
        // If the address is left unset, the getter points it at [Global].NotificationServer and
        // keeps that change in the field.
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType NotificationServerName { get { if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }; if (!notificationServerName.IsFilledIn()) { notificationServerName.Variables.Add("[Global].NotificationServer"); }; return notificationServerName; } set { notificationServerName = value; } }
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool))]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS { get { if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(bool)); }; if (!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }; return useHttps; } set { useHttps = value; } }
        // ReadFromStream overwrites this field unconditionally, so the getter's null guard is what
        // protects Run from a missing value.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        // This is a variable name that Run looks up in IData, not a credential value.
        string _securityToken;
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null name becomes [Global].NSAuthenticationToken, and the getter
                // saves that default into the field.
                if (String.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Variable Properties

        // This is the only service input. Run casts its resolved value to InvoiceDataClasses[].
        [VariableType(typeof(ElroLia.InvoiceDataClasses), true)]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith { get { return _fetchDataWith; } set { _fetchDataWith = value; IsValid(true); } }
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ElroLia.InvoiceDataClasses));

        // When true, a null result from GetAllInvoices ends Run without error; when false, it
        // raises "Null return is not allowed".
        [Category("output")]
        public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
        bool _canReturnNull = false;
        [VariableType(typeof(ElroLia.Invoice), true, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public String ResultVariableName { get { return _resultName; } set { _resultName = value; IsValid(true); } }
        // This is the default output variable name for this component.
        private String _resultName = "GetAllInvoices_Result";

        #endregion

        #region Validation and Serialization

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList ir = new InvalidReasonsList();

            return ir.GetInvalidReasons();
        }

        // Uses the same keys as the by-ids component minus _ids. ReadFromStream must read back
        // exactly these.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);

            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_fetchDataWith", _fetchDataWith);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A failed token read is ignored, so the getter's global default applies afterwards.
            try
            {
                _securityToken = stream.GetString("_securityToken");

            }
            catch
            {
            }
            // Only the HTTPS entry is optional; a stream without it keeps the initializer value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }
        #endregion

        // Same flow as the by-ids Run: resolve the inputs, call the proxy, store the result, then
        // apply the null rule. Storing happens first, so the variable ends up null even when the
        // step throws.
        public override void Run(IData data)
        {
            try
            {
                #region getting the input values

                // An invalid cast here, or in the bool unboxing and token cast below, is caught by
                // the outer handler and rethrown after debug logging.
                ElroLia.InvoiceDataClasses[] _fetchDataWith_1 = (ElroLia.InvoiceDataClasses[])fetchDataWith.GetValue(data);
                string ns_host = NotificationServerName.GetValue(data) as string;
                bool ns_usessl = (bool)UseHTTPS.GetValue(data);
                JalteZa.Components.Default.Security.ProxySecurityToken ns_SToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                var resultName = ResultVariableName;
                data[resultName] = proxy.GetAllInvoices(_fetchDataWith_1, ns_host, ns_SToken, ns_usessl);
                // A null result is accepted only when MethodCanReturnNull is true; otherwise the
                // next check throws after optional error logging.
                if (null == data[resultName] && MethodCanReturnNull)
                {
                    return;
                }
                if (null == data[resultName] && MethodCanReturnNull == false)
                {
                    var exc = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exc);
                    throw exc;
                }
                #endregion
            }
            catch (Exception x)
{
    // Only the message is logged at debug level, and throw; keeps the original exception and
    // stack.
    LogDebug(data, x.Message);
    throw;
}

        }

        // Declares ResultVariableName as Invoice[], adding the extra true argument only when null
        // results are allowed.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Invoice[]), true, true));
            }
            else
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Invoice[]), true));
            }
            return data.ToArray();
        }

    }
    #endregion

    #region SaveInvoiceComponent
    /// <summary>
    /// Sends one invoice to SaveInvoice and stores the returned value in a variable declared as
    /// Guid rather than an invoice array.
    /// </summary>
    [Serializable()]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] { "Input", "Output", "Notification Server","Settings" })]
    [ComponentCategory("Brareza.Asset.Invoice")]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    public class SaveInvoiceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        #region notificaiton server properties
        // Same lazy default as the other components: an unset address refers to
        // [Global].NotificationServer.
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        public VariableOrValueDataType NotificationServerName { get { if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }; if (!notificationServerName.IsFilledIn()) { notificationServerName.Variables.Add("[Global].NotificationServer"); }; return notificationServerName; } set { notificationServerName = value; } }
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        // An unset flag refers to [Global].NSUsesHTTPS; Run requires the resolved value to unbox
        // to bool.
        [PropertyIndex(2)]
        [Category("NS Config")]
        [VariableType(typeof(bool))]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS { get { if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(bool)); }; if (!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }; return useHttps; } set { useHttps = value; } }
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        // This stores the IData key under which Run finds the ProxySecurityToken.
        string _securityToken;
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null name falls back to [Global].NSAuthenticationToken and is
                // stored.
                if (String.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }

            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        #region Variable Properties

        // This is a single value holder rather than an array builder; Run casts its resolved value
        // to ElroLia.Invoice.
        [VariableType(typeof(ElroLia.Invoice))]
        [Category("Input")]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType invoice { get { return _invoice; } set { _invoice = value; IsValid(true); } }
        private VariableOrValueDataType _invoice = new VariableOrValueDataType(typeof(ElroLia.Invoice));

        [Category("output")]
        public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
        bool _canReturnNull = false;
        // The output is declared with type Guid and false as its second flag, where the list
        // components pass true. GetAddedData declares the same Guid type with false.
        [VariableType(typeof(Guid), false, true)]
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public String ResultVariableName { get { return _resultName; } set { _resultName = value; IsValid(true); } }
        // This is the default name of the output variable for the saved invoice's returned value.
        private String _resultName = "SaveInvoice_Result";
        
        #endregion

        #region Validation and Serialization

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList ir = new InvalidReasonsList();

            return ir.GetInvalidReasons();
        }

        // Writes _invoice in place of the array-builder keys; the other keys match the two list
        // components.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_invoice", _invoice);
        }

        // The token read may fail silently; the HTTPS entry is read only if present; the rest are
        // read without checks.
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
  
            }
            catch
            {
            }
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _invoice = (VariableOrValueDataType)stream.GetValue("_invoice", typeof(VariableOrValueDataType));
        }
        #endregion

        // Resolves the invoice, connection settings and token, then calls SaveInvoice through a
        // new proxy. The result is written before the null rule is applied.
        public override void Run(IData data)
        {
            try
            {
                #region getting the input values

                ElroLia.Invoice _invoice_1 = (ElroLia.Invoice)invoice.GetValue(data);
                string ns_host = NotificationServerName.GetValue(data) as string;
                bool ns_usessl = (bool)UseHTTPS.GetValue(data);
                JalteZa.Components.Default.Security.ProxySecurityToken ns_SToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
                ElroLia.ResourceService proxy = new ElroLia.ResourceService();
                var resultName = ResultVariableName;
                // The invoice is passed first, followed by host, token and HTTPS flag, the same
                // trailing order as the list calls.
                data[resultName] = proxy.SaveInvoice(_invoice_1, ns_host, ns_SToken, ns_usessl);
                if (null == data[resultName] && MethodCanReturnNull)
                {
                    return;
                }
                // With MethodCanReturnNull false, a null result is logged at error level when
                // enabled and then thrown to the handler below.
                if (null == data[resultName] && MethodCanReturnNull == false)
                {
                    var exc = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exc);
                    throw exc;
                }
                #endregion
            }
            catch (Exception x)
{
    // This logs the message at debug level and rethrows the original exception unchanged.
    LogDebug(data, x.Message);
    throw;
}

        }

        // Declares ResultVariableName as Guid with false as its third argument. The extra true is
        // added only when MethodCanReturnNull allows null.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            if (MethodCanReturnNull)
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(Guid), false, true));
            }
            else
            {
                data.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            }
            return data.ToArray();
        }
    }
    #endregion
}
