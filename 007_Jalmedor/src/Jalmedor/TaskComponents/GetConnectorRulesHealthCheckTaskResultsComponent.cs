/*
 * Fetches the result of a connector-rules health-check task by passing an instance Guid and a
 * resource Guid to LorveTra.TasksService.GetConnectorRulesHealthCheckTaskResults, and stores the
 * returned value in the path data. Every input is a value-or-variable holder or a variable name
 * resolved against the path data at run time. The server address, the HTTPS flag and the token
 * variable fall back to global variables when left blank. WriteToStream and ReadFromStream persist
 * the backing fields under matching keys. Run calls the service once and rejects a null output
 * unless MethodCanReturnNull is set, and GetAddedData declares the result variable with type
 * LorveTra.ConnectorRulesHealthCheckTaskOutput for later steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.Rules;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using JalteZa.Core.ComponentEditors;
using Alvovio.Workflow.Core;
using JalteZa.Core.ComponentBase.ObjectVariableBindableProperties;
using Jalmedor.Utility;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// These attributes arrange the property pages by the Category strings used below, such as NS
    /// Config, Authentication, Input and Output, so both sides must change together.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [JalteZa.Core.ComponentNameAttribute("GetConnectorRulesHealthCheckTaskResultsComponent (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(SMPVersion.Major)]
    public class GetConnectorRulesHealthCheckTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

        #region Local Variables
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        string _securityToken = null;
        // The instance and resource holders start empty and have no getter fallback. Run unboxes
        // both resolved values to Guid.
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        bool _canReturnNull = false;

        // Default result variable name. It is used until the designer or ReadFromStream replaces
        // it.
        string _resultName = "GetConnectorRulesHealthCheckTaskResults_Result";
        #endregion
        #region data
        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading this property can modify the field. It creates a holder if the field is
            // null, and adds [Global].NotificationServer when IsFilledIn reports false.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add(@"[Global].NotificationServer");
                }

                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        [JalteZa.Core.VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Mirrors the NotificationServerName getter, with [Global].NSUsesHTTPS as the fallback
            // variable.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("Authentication")]
        [EditorAttribute(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // The default token variable name is stored into the field on first read of a null
                // or empty value, so it persists from then on.
                if (string.IsNullOrEmpty(_securityToken))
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

        [JalteZa.Core.VariableType(typeof(Guid))]
        [Category("Input")]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                return _instanceGuid;
            }
            // Replacing the holder discards any variable binding the previous holder had.
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        [JalteZa.Core.VariableType(typeof(Guid))]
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

        // Controls only the null check in Run. A null output is stored in the path data either
        // way.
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

        // Only the variable name is held here. Its declared type,
        // LorveTra.ConnectorRulesHealthCheckTaskOutput, matches the one used in GetAddedData.
        [JalteZa.Core.VariableType(typeof(LorveTra.ConnectorRulesHealthCheckTaskOutput), false, true)]
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Output")]
        public String ResultVariableName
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
        #endregion
        #region validation

        // The list is returned without additions, so this override itself reports no reasons.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            JalteZa.Framework.InvalidReasonsList invalidReasonslist = new JalteZa.Framework.InvalidReasonsList();

            return invalidReasonslist.GetInvalidReasons();
        }
        #endregion

        #region streaming

        /// <summary>
        /// Writes the component to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to get the component data into.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            // These are raw field values, so defaults that only the getters add are saved only if
            // a getter ran before saving.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            // Stored under the same keys that ReadFromStream reads back.
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        /// <summary>
        /// Reads the component from the specified stream.
        /// </summary>
        /// <param name="stream">The stream to get the component data from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                // Any exception from this read is caught and ignored. The field keeps its earlier
                // value, and the getter replaces a null or empty value with the default name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //Not an error as this variable was first used in v6.1 so this will throw an exception previous versions
            }
            // The presence check lets streams without this key load, leaving the field's initial
            // holder for the getter to bind to the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // If this produces null, the NotificationServerName getter recreates the holder on
            // next access.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            // A null holder read here is not replaced by any getter. It causes an exception when
            // Run resolves the input, and that exception is logged and rethrown.
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

        }
        #endregion

        #region run
        /// <summary>
        /// Runs the logic for this component.
        /// </summary>
        /// <param name="data">The data stored in the path through the workflow to get any information
        /// needed for the evaluation and to store the results at.</param>
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // Unboxing throws on a null or non-Guid resolved value before the service is
                // reached. Each local hides the field of the same name.
                Guid _instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid _resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                // The as cast gives null for a non-string value rather than throwing.
                String _notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool _isUseHttps = (bool)this.UseHTTPS.GetValue(data);
                // The indexer is keyed by the variable name held in SecurityToken. If no such
                // variable exists, the cast yields null or throws, depending on what the data
                // returns.
                ProxySecurityToken _token = (ProxySecurityToken)data[SecurityToken];

                // Each run builds its own service object.
                LorveTra.TasksService service = new LorveTra.TasksService();

                string resultName = ResultVariableName;
                // The output is assigned into the path data before the check that follows, so a
                // rejected null is still left under resultName.
                data[resultName] = service.GetConnectorRulesHealthCheckTaskResults(_instanceGuid, _resourceGuid, _notificationServerName, _token, _isUseHttps);

                // Example: if the service returns null and MethodCanReturnNull is false, an
                // exception is created, logged as an error if enabled, and thrown into the catch
                // below.
                if (data[resultName] == null && ! MethodCanReturnNull)
                {
                    if (data[resultName] == null && !MethodCanReturnNull)
                    {
                        // We return a result but the result is null.  Throw an exception regarding the null return.
                        Exception ex = new Exception("Null return is not allowed");
                        if (IsErrorEnabled) LogError(data, ex);
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is logged at debug level, and throw; rethrows the original exception
                // unchanged to the caller.
                LogDebug(data, ex.Message);
                throw;
            }
            
        }

        #endregion

        #region ISinglePathDataAdded Members

        // Declares the result variable this step adds. Its name is read from ResultVariableName on
        // every call.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.ConnectorRulesHealthCheckTaskOutput), false));
            return list.ToArray();
        }

        #endregion
    }

}
