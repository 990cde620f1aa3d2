/*
 * Wraps one remote call that fetches the computer records for a given set of Guid ids as a
 * workflow step. Run resolves the id array, the data classes to fetch, the notification server
 * address, the HTTPS flag and a security token against the workflow data. It calls
 * ResourceService.GetComputerByIds with these values and writes the returned array to the variable
 * named by ResultVariableName. The getters supply global-variable defaults for unset settings, and
 * the two stream methods save and restore the settings under shared keys. GetAddedData announces
 * the output variable, and MethodCanReturnNull governs both that declaration and Run's handling of
 * a null result.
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
    /// The configuration is stored as variable-or-value and array-builder objects, and only Run
    /// turns these into concrete arguments.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [PropertyPageOrder(new String[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.Computer")]
    public class GetComputerByIdsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        //Notification Server Config
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // When nothing is filled in, the getter adds a reference to the global notification server
        // variable to the stored object, so later saves include it. The setter stores the value as
        // given and triggers no validation.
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
                // A null or empty token name is replaced here and kept in the field. A saved
                // component whose token was never set therefore reloads with the global name.
                if (String.IsNullOrEmpty(_securityToken))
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
        //Input 

        private ArrayBuilderDataType _ids = new ArrayBuilderDataType(typeof(System.Guid));
        // Each element resolves to a Guid, and Run passes the whole array as the ids argument. The
        // second attribute argument marks the variable type as an array, just as on fetchDataWith.
        [Category("Input")]
        [VariableType(typeof(System.Guid), true, false)]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public ArrayBuilderDataType ids
        {
            get { return _ids as ArrayBuilderDataType; }
            set 
            {
                _ids = value;
                IsValid(true);
            }
        }

        // Resolved to a ComputerDataClasses array and sent alongside the ids, so one call can
        // request several data classes for every id.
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
        // When true, a null service result is stored and accepted. When false, a null result ends
        // the step with an exception.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        //output
        private String _resultName = "GetComputerByIds_Result";
        // Run stores the Computer array under this name, and GetAddedData declares the same name.
        // Renaming it changes where later steps must read the result.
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
            // The list is returned without any entries, so this override reports the component as
            // having no invalid reasons.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Streaming
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // The write order does not matter, but each key must equal the one ReadFromStream
            // uses. The HTTPS setting is keyed _NSuseHTTPS.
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

            // The empty catch lets a stream without a readable token load anyway, leaving the
            // field null for the getter's fallback.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch 
            {}

            // Only the HTTPS setting is checked for presence. If its key is absent, the field
            // keeps its initial value and the getter adds the global reference.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Read unconditionally like the other keys after the HTTPS check, so the ids must be
            // present in the stream.
            _ids = (ArrayBuilderDataType)stream.GetValue("_ids", typeof(ArrayBuilderDataType));
            _fetchDataWith = (ArrayBuilderDataType)stream.GetValue("_fetchDataWith", typeof(ArrayBuilderDataType));
        }

        #endregion // Streaming

        #region Workflow Execution
        public override void Run(IData data)
        {
            //Input Values
            System.Guid[] _ids_rtv;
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
                // The array builder resolves against the current data. A value that is not a Guid
                // array makes the cast throw into the catch block.
                _ids_rtv =  (System.Guid[])ids.GetValue(data);
                _fetchDataWith_rtv =  (ElroLia.ComputerDataClasses[])fetchDataWith.GetValue(data);
                _notificationServerName_rtv = NotificationServerName.GetValue(data) as String;
                // The cast unboxes the resolved value, so a null here throws before the service is
                // called.
                _useHTTPS_rtv = (bool)UseHTTPS.GetValue(data);
                // The token is fetched from the workflow data by the variable name held in
                // SecurityToken and cast to ProxySecurityToken.
                _securityToken_rtv = (ProxySecurityToken)data[SecurityToken];
                serviceRef_rtv = new ElroLia.ResourceService();

                //Run the call
                resultVariableName_rtv = serviceRef_rtv.GetComputerByIds(_ids_rtv , _fetchDataWith_rtv , _notificationServerName_rtv , _securityToken_rtv, _useHTTPS_rtv);

                //Assign the [Output] parameter
                data[ResultVariableName] = resultVariableName_rtv;

                // Worked cases: a null result with nulls allowed returns here, and a non-null
                // array returns at the next check. A null result with nulls disallowed falls
                // through to the throw after the null has already been stored.
                if (data[ResultVariableName] == null && this.MethodCanReturnNull)
                    return;

                if (data[ResultVariableName] != null || this.MethodCanReturnNull)
                    return;
                else
                {
                    // Thrown inside the try block, so the catch below logs it at debug level as
                    // well.
                    Exception ex = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex)
            {
                // The message is written at debug level, and the bare throw preserves the original
                // exception and stack trace for the caller.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> defs = new System.Collections.Generic.List<DataDefinition>();

            // The declaration mirrors MethodCanReturnNull: the extra true argument is added only
            // when nulls are allowed. Both branches declare a Computer array.
            if (this.MethodCanReturnNull)
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.Computer[]),true,true));
            else
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.Computer[]),true));

            return defs.ToArray();
        }

    } // GetComputerByIds
}
