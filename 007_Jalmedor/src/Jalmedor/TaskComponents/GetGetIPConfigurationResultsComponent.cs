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
    /// Workflow component that fetches the network-configuration task results for one task instance
    /// and one resource from the server's task web service, and stores the answer in the variable
    /// named by ResultVariableName.
    /// </summary>
    [ComponentName("GetGetIPConfigurationResultsComponent (SMP 7)")]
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
    public class GetGetIPConfigurationResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        // Holds a variable name, not the token itself; Run looks the token up in the workflow data
        // under this name.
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
                // Both a null and an unfilled value fall back to the global server variable, so
                // the getter never returns an empty binding.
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
                // Same fallback as the server address: an unset value binds to the global HTTPS
                // flag, so Run's bool cast has a variable to read.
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
                // An empty or null name resolves to the global authentication token variable. The
                // getter writes this default back into the field, so it is saved by WriteToStream
                // afterwards.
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
                                                // The task instance whose results are requested; Run
                                                // casts its value straight to Guid, so an unset or
                                                // non-Guid value throws there.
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
                                                // The computer whose results are requested; Run
                                                // casts it to Guid the same way as instanceGuid.
                                                get { return _resourceGuid; }
                                                        set 
                                                                                                                                                                            { 
                                                                                                                                                                                            _resourceGuid = value;
                                                                                                                                                                                                            this.IsValid( true );
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }

                                                                                                                                                #endregion

                                                
                                                        #region Output

                                                                            // When false, a null answer from the service fails
                                                                            // the step instead of leaving the result variable
                                                                            // null.
                                                                            private bool _canReturnNull = false;

                                                                            // The category here is lowercase, while the page
                                                                            // join uses "Output", so this property may land on a
                                                                            // separate page.
                                                                            [Category("output")]
                                                                            public bool MethodCanReturnNull
                                                                            {
                                                                                        get { return _canReturnNull; }
                                                                                                set { _canReturnNull = value; }
                                                                                }

                                                                            // The default name is also the variable that
                                                                            // GetAddedData declares, so renaming it changes what
                                                                            // later steps see.
                                                                            string _resultName = "GetGetIPConfigurationResults_Result";
                                                                                                        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
                                                                                                        [Category("Output")]
                                                                                                                    [Editor(typeof (JalteZa.Core.Data.TypeEditors.VariableTypeEditor),
                                                                                                                                    typeof (UITypeEditor))]
                                                                                                                            [VariableType(typeof(GetIPConfigurationOutput),false,true)]public string ResultVariableName
                                                                            {
                                                                                                                                            get { return _resultName; }
                                                                                            set
                                                                            {
                                                                                                _resultName = value;
                                                                                                this.IsValid(true);
                                                                                            }
                                                                        }

                                                                                            #endregion
        // No component-specific checks run here; only the attribute rules such as the non-empty
        // result name apply.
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
        // The keys written here must match the keys read in ReadFromStream. HTTPS is stored under
        // "_NSuseHTTPS" rather than the field name.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // The raw field is stored, so it stays null until the getter has filled in the
            // default.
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
            // Errors while reading the token are swallowed, so the field stays null and the getter
            // falls back to the global token variable.
            try { this._securityToken = stream.GetString("_securityToken"); } catch { }


            // HTTPS is read only when its key exists, so the default field value survives in
            // streams that lack it. The server address has no such check.
            if (stream.ContainsValue("_NSuseHTTPS")) this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));


            #endregion

            #region Output
                                                                    // Read without a presence check, unlike the HTTPS
                                                                    // flag, so every stream must contain this key.
                                                                    _canReturnNull =
                stream.GetBoolean("_canReturnNull");
                                                        _resultName =stream.GetString("_resultName");
                                                    #endregion
                                                                                                _instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
                                                                                                                                _resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));

        }
        #endregion

        #region ICoreComponent Members

        // Reads the inputs, calls the service, writes the answer into the result variable, and
        // enforces the null rule. Every exception is logged at debug level and rethrown unchanged.
        public override void Run(IData data)
        {
            try
            {
                #region get properties values

                                                            // Unboxing casts: a missing or null input value
                                                            // throws here, before the service is called.
                                                            Guid instanceGuid_value = (System.Guid)instanceGuid.GetValue(data); Guid resourceGuid_value = (System.Guid)resourceGuid.GetValue(data); string NotificationServerName_value = NotificationServerName.GetValue(data) as string;bool UseHTTPSValue = (bool)this.UseHTTPS.GetValue(data);

                #endregion

                string value = ResultVariableName;
                // Uses the raw field rather than the property, so the global-token default applies
                // only if the getter ran before this point.
                ProxySecurityToken _securityToken_object = (ProxySecurityToken)data[this._securityToken];


                TasksService _webService = new TasksService();
        // The answer is stored first and checked afterwards, so even a rejected null is left in
        // the variable.
        data[value] = _webService.GetGetIPConfigurationResults(instanceGuid_value,resourceGuid_value,NotificationServerName_value,_securityToken_object,UseHTTPSValue);if ((data[value] == null) && MethodCanReturnNull)
                {
                    return;
                }
                // Logged as an error here, and the catch below logs the same message again at
                // debug level.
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
        // Declares the result variable and its type so designer steps after this one can bind to
        // it.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedVariables = new List<DataDefinition>();
            addedVariables.Add(new DataDefinition(this.ResultVariableName, typeof(GetIPConfigurationOutput), false));
            return addedVariables.ToArray();
        }
        #endregion
    }
}
