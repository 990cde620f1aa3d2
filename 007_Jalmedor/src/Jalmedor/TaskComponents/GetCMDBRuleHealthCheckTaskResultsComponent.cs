/*
 * Fetches the result of a CMDB rule health-check task by passing an instance Guid and a resource
 * Guid to LorveTra.TasksService.GetCMDBRuleHealthCheckTaskResults, and stores the returned value
 * in the path data. Both Guid inputs, the server address and the HTTPS flag are value-or-variable
 * holders. The server address, the HTTPS flag and the token variable fall back to global variables
 * when left blank. ReadFromStream restores the keys that WriteToStream writes and tolerates a
 * missing token or HTTPS entry. Run resolves the inputs, calls the service once and, unless
 * MethodCanReturnNull is set, fails on a null result, while GetAddedData reports the result
 * variable's name and LorveTra.CMDBRuleHealthCheckTaskOutput type.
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
    /// The categories joined into pages here match the Category strings on the properties below, so
    /// keep both in step when renaming a category.
    /// </summary>
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] { "Others" })]
    [JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [JalteZa.Core.ComponentNameAttribute("GetCMDBRuleHealthCheckTaskResultsComponent (SMP 7)")]
    [JalteZa.Core.ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
    [JalteZa.Core.ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(SMPVersion.Major)]
    public class GetCMDBRuleHealthCheckTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {

        #region Local Variables
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        string _securityToken = null;
        // Both Guid inputs start as empty holders, and their getters add no fallback. Run unboxes
        // each resolved value to Guid, so each input must be bound to something that yields a
        // Guid.
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
        bool _canReturnNull = false;

        // Default name of the path-data variable that receives the service output.
        // ResultVariableName and GetAddedData both read this field.
        string _resultName = "GetCMDBRuleHealthCheckTaskResults_Result";
        #endregion
        #region data

        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null field, for example one set through the setter or read back from a stream,
                // is replaced here by a new holder. An unfilled holder is then bound to
                // [Global].NotificationServer.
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
            get
            {
                // Same pattern as NotificationServerName, with the fallback variable
                // [Global].NSUsesHTTPS.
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
                // A null or empty name is replaced by [Global].NSAuthenticationToken and kept in
                // the field, so later writes to the stream include it.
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
            // The setter replaces the whole holder. Null is accepted and only fails later, when
            // Run calls GetValue on it.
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

        // The type declared here matches the one GetAddedData reports, so steps that bind to this
        // variable see the service's output type.
        [JalteZa.Core.VariableType(typeof(LorveTra.CMDBRuleHealthCheckTaskOutput), false, true)]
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

        // No reasons are added, so the returned array is empty.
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

            // Each key written here must match the key read in ReadFromStream. Renaming a key
            // leaves earlier saved streams without that value.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);

            // The two Guid holders are written after the shared settings, under keys named like
            // their fields.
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
                // A failure to read the token is ignored. The field keeps its prior value, and the
                // getter falls back to the default name.
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
                //Not an error as this variable was first used in v6.1 so this will throw an exception previous versions
            }
            // When _NSuseHTTPS is absent, the field keeps the holder created by its initializer,
            // and the getter binds it to the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // This value is read without a presence check. A null result is tolerated, because the
            // getter recreates the holder.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            // These values are read without a presence check. They have no getter fallback, so a
            // null read here surfaces only in Run.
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
                // The Guid inputs are resolved first. A null or non-Guid value throws while
                // unboxing, so the service is not called. Each local hides the field of the same
                // name.
                Guid _instanceGuid = (Guid)this.instanceGuid.GetValue(data);
                Guid _resourceGuid = (Guid)this.resourceGuid.GetValue(data);
                // as yields null instead of throwing when the resolved address is not a string.
                String _notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool _isUseHttps = (bool)this.UseHTTPS.GetValue(data);
                // The indexer is keyed by the variable name in SecurityToken.
                ProxySecurityToken _token = (ProxySecurityToken)data[SecurityToken];

                // A new service object is created on every run.
                LorveTra.TasksService service = new LorveTra.TasksService();

                string resultName = ResultVariableName;
                // The output is stored before it is checked, so a null output remains in the path
                // data even when the exception below is thrown.
                data[resultName] = service.GetCMDBRuleHealthCheckTaskResults(_instanceGuid, _resourceGuid, _notificationServerName, _token, _isUseHttps);

                // When MethodCanReturnNull is true, a null output is left in place and Run
                // finishes normally.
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
                // Every exception from the block above, including the null-return one, is logged
                // at debug level and rethrown without losing its stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
            

        }

        #endregion

        #region ISinglePathDataAdded Members

        // Reports the single variable this step writes, under the current ResultVariableName and
        // with the service's output type.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> list = new List<DataDefinition>();
            list.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.CMDBRuleHealthCheckTaskOutput), false));
            return list.ToArray();
        }

        #endregion
    }

}
