/*
 * Wraps one remote call that fetches every computer record as a workflow step. At run time Run
 * resolves each configured input against the workflow data: the data classes to fetch, the
 * notification server address, the HTTPS flag, and a security token looked up by variable name. It
 * passes them to ResourceService.GetAllComputers and stores the returned array under
 * ResultVariableName. The getters fill unset settings with references to global variables,
 * WriteToStream and ReadFromStream persist the settings under matching keys, and GetAddedData
 * declares the output variable. MethodCanReturnNull decides whether a null result ends the step
 * quietly or throws.
 */
using System;
using System.Web.Services;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using ElroLia;

namespace Brareza.ResourceComponents
{
    /// <summary>
    /// Every setting below holds a variable reference or a constant and is resolved only inside
    /// Run, so one configured component can make different calls for different workflow data.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [PropertyPageOrder(new String[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.Computer")]
    [ShowMessageOnInitialCreate("This component may timeout if used with requests for extremely large numbers of CIs.")]
    public class GetAllComputersComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        //Notification Server Config
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // The getter replaces a null field and, when nothing is filled in, adds a reference to the
        // global notification server variable. Reading the property therefore changes the stored
        // value that WriteToStream later saves. Unlike the input and output setters, this setter
        // does not call IsValid.
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName(@"Notification Server Address")]
        [VariableType(typeof(String), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null) {notificationServerName = new VariableOrValueDataType(typeof(String));}
                if (!notificationServerName.IsFilledIn()) {notificationServerName.Variables.Add("[Global].NotificationServer");}
                return notificationServerName;
            }
            set 
            {
                notificationServerName = value;
            }
        }

        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        // Uses the same defaulting as NotificationServerName, but points at the global HTTPS flag
        // variable.
        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName(@"Use HTTPS")]
        [VariableType(typeof(Boolean), false)]
        public VariableOrValueDataType UseHTTPS 
        {
            get
            {
                if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(Boolean)); }
                if (!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        //Authentication
        private string _securityToken = null;
        [PropertyIndex(1)]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // The token falls back to the global token variable.
                if (String.IsNullOrEmpty(_securityToken))
                {
                    // The fallback is written back to the field. Once the getter has been read,
                    // WriteToStream saves this global name rather than null.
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
        //Input 

        
        private ArrayBuilderDataType _fetchDataWith = new ArrayBuilderDataType(typeof(ComputerDataClasses));
        [Category("Input")]
        [VariableType(typeof(ComputerDataClasses), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType fetchDataWith
        {
            get { return _fetchDataWith as ArrayBuilderDataType; }
            set 
            {
                _fetchDataWith = value;
                IsValid(true);
            }
        }

        //Settings
        private bool _canReturnNull = false;
        // Read both by Run's null check and by GetAddedData, so the declared output and the
        // runtime behaviour change together.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        //output
        private String _resultName = "GetAllComputers_Result";
        // Names the workflow variable that Run writes the result into and that GetAddedData
        // declares. The default is GetAllComputers_Result.
        [Category("Output")]
        [VariableType(typeof(ElroLia.Computer), true, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public String ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        #region Data Validation
        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added, so the returned list is always empty. The StringNotEmptyRule
            // on ResultVariableName is declared as an attribute instead.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Streaming
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // These keys must match the ones ReadFromStream asks for. Note that useHttps is saved
            // under _NSuseHTTPS, not under its field name.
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

            // A failure while reading the token is swallowed and the field keeps its null. The
            // SecurityToken getter then turns that null into the global token name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch 
            {}

            // A stream without this key leaves the field at its initial empty value, which the
            // UseHTTPS getter then fills with the global flag reference. The remaining keys get no
            // such check and are read unconditionally.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        #endregion // Streaming

        #region Workflow Execution
        public override void Run(IData data)
        {
            //Input Values
            ElroLia.ComputerDataClasses[] _fetchDataWith_rtv;
            String _notificationServerName_rtv;
            bool _useHTTPS_rtv;
            ProxySecurityToken _securityToken_rtv;

            //Output Values
            ElroLia.Computer[] resultVariableName_rtv;

            //Service Reference variable
            ElroLia.ResourceService serviceRef_rtv;

            try
            {
                // Each input is resolved against the current workflow data. A resolved value of
                // another type makes the cast throw, and the catch block below logs and rethrows
                // it.
                _fetchDataWith_rtv =  (ElroLia.ComputerDataClasses[])fetchDataWith.GetValue(data);
                _notificationServerName_rtv = NotificationServerName.GetValue(data) as String;
                // This unboxing cast throws if the value resolves to null, so the HTTPS flag must
                // always resolve to a bool.
                _useHTTPS_rtv = (bool)UseHTTPS.GetValue(data);
                // SecurityToken holds a variable name, not the token itself. The token object is
                // read from the workflow data under that name, which defaults to
                // [Global].NSAuthenticationToken.
                _securityToken_rtv = (ProxySecurityToken)data[SecurityToken];
                // A new service proxy is created on every run; none is kept on the component.
                serviceRef_rtv = new ElroLia.ResourceService();

                //Run the call
                resultVariableName_rtv = serviceRef_rtv.GetAllComputers(_fetchDataWith_rtv , _notificationServerName_rtv , _securityToken_rtv, _useHTTPS_rtv);

                //Assign the [Output] parameter
                data[ResultVariableName] = resultVariableName_rtv;

                // Worked cases: a null result with MethodCanReturnNull true returns here. A
                // non-null array returns at the next check whatever the flag is. Only a null
                // result with the flag false reaches the throw, and by then the null has already
                // been written to the output variable.
                if (data[ResultVariableName] == null && this.MethodCanReturnNull)
                    return;

                if (data[ResultVariableName] != null || this.MethodCanReturnNull)
                    return;
                else
                {
                    // This exception also passes through the catch below. It is logged as an error
                    // when error logging is enabled, and then again at debug level.
                    Exception ex = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex)
            {
                // Only the message is logged. The bare throw rethrows the same exception, so the
                // caller keeps its original stack trace.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> defs = new System.Collections.Generic.List<DataDefinition>();

            // The extra fourth argument of true is passed only when a null result is allowed,
            // which keeps the declaration in step with Run's null check. Both forms declare a
            // Computer array.
            if (this.MethodCanReturnNull)
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.Computer[]),true,true));
            else
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.Computer[]),true));

            return defs.ToArray();
        }

    } // GetAllComputers
}
