/*
 * Wraps one remote call that returns the type of a single computer as a workflow step. Run
 * resolves a Computer value, the notification server address, the HTTPS flag and a security token
 * from the workflow data, then calls ResourceService.GetTypeForComputer. It stores the nullable
 * ComputerType result under ResultVariableName. The getters default unset settings to global
 * variables, the stream methods save and reload the settings under matching keys, and GetAddedData
 * declares the output as a ComputerType. MethodCanReturnNull decides whether a null type is
 * accepted or raises an exception.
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
    /// Unlike the array-returning components, this one takes a single Computer input and produces a
    /// single ComputerType output.
    /// </summary>
    [Serializable]
    [ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [PropertyPageOrder(new String[] { "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [ComponentCategory("Brareza.CMDB.Computer")]
    public class GetTypeForComputerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        //Notification Server Config
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        // Reading the property stores a default global server reference whenever no value has been
        // filled in.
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
        // Defaults to a reference to the global HTTPS flag variable when nothing is filled in. Run
        // later unboxes the resolved value as a bool.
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
                // The global token name replaces a null or empty value and is kept in the field,
                // so it is also what gets streamed.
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

        private VariableOrValueDataType _computer = new VariableOrValueDataType(typeof(Computer));
        // A single Computer value or variable rather than an array. Run casts the resolved value
        // to Computer and passes it unchanged to the service.
        [Category("Input")]
        [VariableType(typeof(ElroLia.Computer))]
        [ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
        public VariableOrValueDataType computer
        {
            get { return _computer as VariableOrValueDataType; }
            set 
            {
                _computer = value;
                IsValid(true);
            }
        }

        //Settings
        private bool _canReturnNull = false;
        // Checked by Run after the result is stored and by GetAddedData when declaring the output.
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        //output
        private String _resultName = "GetTypeForComputer_Result";
        // The output is declared non-array: the second attribute argument here is false, whereas
        // the Computer array components pass true.
        [Category("Output")]
        [VariableType(typeof(ElroLia.ComputerType), false, true)]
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
            // Nothing is added to the list, so no invalid reasons are reported by this override.
            InvalidReasonsList reasons = new InvalidReasonsList();

            return reasons.GetInvalidReasons();
        }
        #endregion

        #region Streaming
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // Keyed _NSuseHTTPS. ReadFromStream checks for this exact key before reading.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_computer", _computer);
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // If the token cannot be read, the exception is ignored and the field stays null until
            // the getter supplies the global name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch 
            {}

            // A missing HTTPS key leaves the initial empty value in place. The other keys,
            // including _computer, are read without a presence check.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _computer = (VariableOrValueDataType)stream.GetValue("_computer", typeof(VariableOrValueDataType));
        }

        #endregion // Streaming

        #region Workflow Execution
        public override void Run(IData data)
        {
            //Input Values
            ElroLia.Computer _computer_rtv;
            String _notificationServerName_rtv;
            bool _useHTTPS_rtv;
            ProxySecurityToken _securityToken_rtv;

            //Output Values
            ElroLia.ComputerType? resultVariableName_rtv;

            //Service Reference variable
            ElroLia.ResourceService serviceRef_rtv;

            try
            {
                // A resolved value that is not a Computer makes the cast throw, and the catch
                // block logs and rethrows that exception.
                _computer_rtv =  (ElroLia.Computer)computer.GetValue(data);
                _notificationServerName_rtv = NotificationServerName.GetValue(data) as String;
                // Unboxing a null resolved value throws, so the HTTPS flag must resolve to a bool.
                _useHTTPS_rtv = (bool)UseHTTPS.GetValue(data);
                // The variable named by SecurityToken is read from the workflow data and must hold
                // a ProxySecurityToken.
                _securityToken_rtv = (ProxySecurityToken)data[SecurityToken];
                serviceRef_rtv = new ElroLia.ResourceService();

                //Run the call
                resultVariableName_rtv = serviceRef_rtv.GetTypeForComputer(_computer_rtv , _notificationServerName_rtv , _securityToken_rtv, _useHTTPS_rtv);

                //Assign the [Output] parameter
                data[ResultVariableName] = resultVariableName_rtv;

                // A ComputerType? with no value becomes a null reference when it is boxed into the
                // data, so this null check sees an empty result. A null type with nulls allowed
                // returns here, and any actual type returns at the next check. A null type with
                // nulls disallowed throws.
                if (data[ResultVariableName] == null && this.MethodCanReturnNull)
                    return;

                if (data[ResultVariableName] != null || this.MethodCanReturnNull)
                    return;
                else
                {
                    // This exception is caught by the block below as well, so it appears in both
                    // the error log and the debug log.
                    Exception ex = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }

            }
            catch (Exception ex)
            {
                // The bare throw keeps the original exception and stack trace after the debug
                // message is logged.
                this.LogDebug(data, ex.Message);
                throw;
            }
        }
        #endregion

        public DataDefinition[] GetAddedData()
        {
            System.Collections.Generic.List<DataDefinition> defs = new System.Collections.Generic.List<DataDefinition>();

            // Declared as a non-array ComputerType in both branches. The extra true argument
            // appears only when nulls are allowed, matching Run's check.
            if (this.MethodCanReturnNull)
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.ComputerType),false,true));
            else
                defs.Add(new DataDefinition(ResultVariableName,typeof(ElroLia.ComputerType),false));

            return defs.ToArray();
        }

    } // GetTypeForComputer
}
