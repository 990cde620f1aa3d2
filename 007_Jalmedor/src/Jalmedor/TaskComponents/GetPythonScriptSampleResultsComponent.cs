using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// Workflow component that fetches the sample script results for one task instance and one
    /// resource, and stores them as PythonScriptSampleOutput in the result variable.
    /// </summary>
    [ComponentName("GetPythonScriptSampleResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder(new string[] {
        "Configuration",
        "Input",
        "Output",
        "Notification Server",
        "Settings" })]
    [PropertyPageJoin("Configuration", new string[] {
        "headers",
        "Input",
        "Output" })]
    [PropertyPageJoin("Notification Server", new string[] {
        "NS Config",
        "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] {
        "Others" })]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.crmDell65)]
    public class GetPythonScriptSampleResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // A variable name; Run reads the token object from the workflow data under this name.
        private string _securityToken;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null or unfilled address is replaced by a binding to the global server
                // variable, so the getter never hands back an empty value.
                if (this.notificationServerName == null)
                    this.notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!this.notificationServerName.IsFilledIn())
                    this.notificationServerName.Variables.Add("[Global].NotificationServer");
                return this.notificationServerName;
            }
            set { this.notificationServerName = value; }
        }

        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // An unset value binds to the global HTTPS flag; without it, the bool cast in Run
                // would have nothing to read.
                if (this.useHttps == null)
                    this.useHttps = new VariableOrValueDataType(typeof(bool));
                if (!this.useHttps.IsFilledIn())
                    this.useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return this.useHttps;
            }
            set { this.useHttps = value; }
        }

        [Category("Authentication")]
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // Falls back to the global token variable and stores the default in the field, so
                // it is saved from then on.
                if (string.IsNullOrEmpty(this._securityToken))
                    this._securityToken = "[Global].NSAuthenticationToken";
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }
        #region Input

        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

                                                                                                    [Category("Input")]
                                                                                                            [VariableType(typeof(System.Guid))]
                                                                                                                    public VariableOrValueDataType instanceGuid
                                                                            {
                                                // Run unboxes this to Guid, so an unset or non-Guid
                                                // value throws before the call.
                                                get { return _instanceGuid; }
                                                        set 
                                                                                                    { 
                                                                                                                    _instanceGuid = value;
                                                                                                                                    this.IsValid( true );
                                                                                                                                                                }
                                                                                            }

                                                                                                                                                                                        [Category("Input")]
                                                                                                                                                                                                [VariableType(typeof(System.Guid))]
                                                                                                                                                                                                        public VariableOrValueDataType resourceGuid
                                                                                                                                                                                {
                                                // The computer whose results are fetched; cast to
                                                // Guid in Run just like instanceGuid.
                                                get { return _resourceGuid; }
                                                        set 
                                                                                                                                                                            { 
                                                                                                                                                                                            _resourceGuid = value;
                                                                                                                                                                                                            this.IsValid( true );
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                    }

                                                                                                                                                #endregion

                                                
                                                        #region Output

                                                                            // When false, a null service answer fails the step
                                                                            // rather than passing on a null variable.
                                                                            private bool _canReturnNull = false;

                                                                            // Lowercase category, unlike the "Output" page join,
                                                                            // so this property may not appear with the other
                                                                            // outputs.
                                                                            [Category("output")]
                                                                            public bool MethodCanReturnNull
                                                                            {
                                                                                        get { return _canReturnNull; }
                                                                                                set { _canReturnNull = value; }
                                                                                }

                                                                            // This name is the variable GetAddedData declares
                                                                            // for later steps.
                                                                            string _resultName = "GetPythonScriptSampleResults_Result";
                                                                                                        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
                                                                                                        [Category("Output")]
                                                                                                                    [Editor(typeof (JalteZa.Core.Data.TypeEditors.VariableTypeEditor),
                                                                                                                                    typeof (UITypeEditor))]
                                                                                                                            [VariableType(typeof(PythonScriptSampleOutput),false,true)]public string ResultVariableName
                                                                            {
                                                                                                                                            get { return _resultName; }
                                                                                            set
                                                                            {
                                                                                                _resultName = value;
                                                                                                this.IsValid(true);
                                                                                            }
                                                                        }

                                                                                            #endregion
        // Only the attribute-declared rules apply; this method adds no reasons of its own.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasonList = new InvalidReasonsList();

            #region Validate Input

            #endregion

            #region Validate Output

            #endregion

            #region Validate Others

            #endregion

            return reasonList.GetInvalidReasons();
        }
        #region IStorable Members
        // Each key must be read back under the same name; the HTTPS field goes under
        // "_NSuseHTTPS".
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", this.notificationServerName);
            stream.AddValue("_NSuseHTTPS", this.useHttps);
            #region Output

                                                            stream.AddValue("_canReturnNull",
                _canReturnNull);
                                                stream.AddValue("_resultName",
                _resultName);
                                                    #endregion
                                                                                                stream.AddValue("_instanceGuid",_instanceGuid);
                                                                                                                                            stream.AddValue("_resourceGuid",_resourceGuid);
                                                    }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            #region get user input variable values
            // Read failures are swallowed and the property getter supplies the global token name.
            try { this._securityToken = stream.GetString("_securityToken"); } catch { }


            // Only HTTPS tolerates a missing key; every other read expects its key to be present.
            if (stream.ContainsValue("_NSuseHTTPS")) this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            #endregion

            #region Output
                                                                    _canReturnNull =
                stream.GetBoolean("_canReturnNull");
                                                        _resultName =stream.GetString("_resultName");
                                                    #endregion
                                                                                                _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
                                                                                                                                _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

        }
        #endregion

        #region ICoreComponent Members

        // Fetches the results, stores them, and applies the null rule. Exceptions are logged at
        // debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                #region get properties values

                                                            // Unboxing to Guid and bool throws on missing values
                                                            // before the service is called.
                                                            Guid instanceGuid_value = (System.Guid)instanceGuid.GetValue(data); Guid resourceGuid_value = (System.Guid)resourceGuid.GetValue(data); string NotificationServerName_value = NotificationServerName.GetValue(data) as string;bool UseHTTPSValue = (bool)this.UseHTTPS.GetValue(data);

                #endregion

                string value = ResultVariableName;
                // Uses the field, not the property, so the default is present only if the getter
                // or the stream set it.
                ProxySecurityToken _securityToken_object = (ProxySecurityToken)data[this._securityToken];


                TasksService _webService = new TasksService();
        // The answer is stored before the null check, so a disallowed null still stays in the
        // variable.
        data[value] = _webService.GetPythonScriptSampleResults(instanceGuid_value,resourceGuid_value,NotificationServerName_value,_securityToken_object,UseHTTPSValue);if ((data[value] == null) && MethodCanReturnNull)
                {
                    return;
                }
                // Logged as an error here and once more at debug level by the catch below.
                if ((data[value] == null) && MethodCanReturnNull == false)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (this.IsErrorEnabled) this.LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                this.LogDebug(data, ex.Message);
                throw;

            }
        }

        #endregion

        #region ISinglePathDataAdded members
        // Declares the result variable with the type PythonScriptSampleOutput, matching the
        // VariableType attribute on ResultVariableName.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(PythonScriptSampleOutput), false));
            return addedVariables.ToArray();
        }
        #endregion
    }
}
