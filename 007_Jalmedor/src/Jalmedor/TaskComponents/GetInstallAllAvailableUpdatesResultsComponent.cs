/*
 * Defines a workflow task component that asks LorveTra.TasksService for the results of an
 * install-all-available-updates run. The request is for one instance Guid and one resource Guid,
 * and the returned LorveTra.InstallAllAvailableUpdatesOutput is stored in a workflow variable.
 * Properties hold literal values or variable names, and the server address, HTTPS flag and
 * security token default to global variables when left empty. WriteToStream and ReadFromStream
 * persist the settings by key. Run resolves everything against the IData, makes one service call
 * and applies the null-result rule, and GetAddedData announces the result variable and its type to
 * the designer.
 */
using Jalmedor.TaskComponents;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The Category names on the properties below must stay in step with the names these page
    /// attributes join and order.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V_7_1)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetInstallAllAvailableUpdatesResultsComponent (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
   
    public class GetInstallAllAvailableUpdatesResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Saved directly under the key 'notificationServerName', so the getter's default is stored
        /// only if the getter already ran.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading supplies the default: a null field is recreated, and an unfilled one gets
            // the global server variable added, which changes the stored object. Run uses this
            // getter, so an empty saved value still resolves through the global variable.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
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

        /// <summary>
        /// Saved under '_NSuseHTTPS'. When that key is missing from a stream, this empty initial
        /// value remains, and the getter fills it with the global HTTPS variable.
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as NotificationServerName, using the global HTTPS variable.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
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

        /// <summary>
        /// Holds the name of a workflow variable; Run fetches the token object from the IData under
        /// this name.
        /// </summary>
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // An empty name becomes the global authentication token variable.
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

        /// <summary>
        /// No not-empty rule attribute is attached to this input. Run unboxes its resolved value
        /// with (Guid), which throws if the value is null or not a Guid.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// Passed to the service as the second Guid. It is unboxed the same way as instanceGuid, so
        /// a null or non-Guid value makes Run throw.
        /// </summary>
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        [VariableType(typeof(System.Guid))]
        [Category("Input")]
        public VariableOrValueDataType resourceGuid
        {
            get
            {
                return _resourceGuid;
            }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }

       

        /// <summary>
        /// True lets Run finish with a null result variable; false makes a null service result an
        /// error.
        /// </summary>
        private bool _canReturnNull = false;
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

        /// <summary>
        /// Variable that receives the service output and that GetAddedData declares.
        /// </summary>
        private string _resultName = "GetInstallAllAvailableUpdatesResults_Result";
        [Category("Output")]
        [VariableType(typeof(LorveTra.InstallAllAvailableUpdatesOutput), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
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

        #region Validation
        /// <summary>
        /// Contributes no reasons of its own; the only declared check is the StringNotEmptyRule on
        /// ResultVariableName.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();

            #region AttributeCustomMethods

            #endregion

            return invalidReasonList.GetInvalidReasons();
        }
        #endregion Validation

        #region IStorable implementation
        /// <summary>
        /// Writes fields rather than properties. Every key here must match the one ReadFromStream
        /// looks up, including '_NSuseHTTPS', which differs from the field name.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }
        /// <summary>
        /// Values are fetched by key, so the read order need not follow the write order.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any exception here is ignored and the field keeps its current value; the getter then
            // defaults to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {

            }


            #region ComponentProperties

            // The HTTPS setting is read only if its key is present; every other key is read
            // without a check.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            #endregion
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        
        }
        #endregion IStorable implementation


        #region Run
        /// <summary>
        /// Resolves both Guids, the server settings and the token, calls the service once, stores
        /// the output and enforces the null-result rule; any exception is logged at debug level and
        /// rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                #region ComponentParameters
                // Unboxing casts: a null or wrongly typed resolved value throws here, before any
                // service call is made.
                Guid _instanceGuid1 = (Guid)instanceGuid.GetValue(data);
                Guid _resourceGuid2 = (Guid)resourceGuid.GetValue(data);
                // 'as' yields null rather than throwing when the address does not resolve to a
                // string.
                string url = NotificationServerName.GetValue(data) as string;
                bool efds = (bool)UseHTTPS.GetValue(data);
                // Looks up the token object in the workflow data by the variable name held in
                // SecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken securityTokenDef = (JalteZa.Components.Default.Security.ProxySecurityToken)(data[SecurityToken]);
                #endregion



                // A fresh service proxy is created per run, with connection details passed as
                // arguments.
                LorveTra.TasksService service1 = new LorveTra.TasksService();
                #region ComponentMethodCall

                string resultVariableName = ResultVariableName;
                // Assigned before the null check, so a null result still leaves the variable set
                // to null.
                data[resultVariableName] = service1.GetInstallAllAvailableUpdatesResults(_instanceGuid1, _resourceGuid2, url, securityTokenDef, efds);
                if ((data[resultVariableName] == null) && MethodCanReturnNull)
                {
                    return;
                }
                else if ((data[resultVariableName] == null) && !MethodCanReturnNull)
                {
                    // Logged as an error here when enabled, then logged again at debug level by
                    // the catch below and rethrown.
                    Exception exceptionExecute_wwwdsf34324 = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exceptionExecute_wwwdsf34324);
                    throw exceptionExecute_wwwdsf34324;
                }// END method call for outputs
                #endregion
            }//END Try
            catch (Exception ex)
            {
                #region ComponentExceptionHandling
                LogDebug(data, ex.Message);
                #endregion
                // A bare throw preserves the original stack trace.
                throw;
            }
            #region ComponentExit
            #endregion
        }
        #endregion Run
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares the single result variable under the current ResultVariableName; the
        /// LorveTra.InstallAllAvailableUpdatesOutput type matches the VariableType attribute on
        /// that property.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> returnItems = new List<DataDefinition>();

            #region ResultData
            returnItems.Add(new DataDefinition(
                                                ResultVariableName,
                                                typeof(LorveTra.InstallAllAvailableUpdatesOutput),
                                                false
                              ));
            #endregion


            return returnItems.ToArray();
        }

        #endregion
    }
}
