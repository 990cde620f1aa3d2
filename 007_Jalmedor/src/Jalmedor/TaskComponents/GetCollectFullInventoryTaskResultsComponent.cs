/*
 * Retrieves the results of a collect-full-inventory task for one resource as a workflow step. Run
 * resolves an instance Guid, a resource Guid, the server address, an HTTPS flag and a security
 * token from the workflow data, calls TasksService.GetCollectFullInventoryTaskResults, and stores
 * the CollectFullInventoryTaskOutput in a workflow variable. Getters for the connection properties
 * substitute global variables when nothing is configured. WriteToStream and ReadFromStream must
 * keep their string keys in step. GetAddedData declares the result variable to later components.
 * MethodCanReturnNull decides whether a null result ends the step normally or throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;
using LorveTra;
using System.Drawing.Design;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.TypeEditors;
using Alvovio.Workflow.Core;


namespace Jalmedor.TaskComponents
{
    [Serializable]
    /// <summary>
    /// This class implements IOrchestrationComponent. It takes as input parameters instanceGuid (System.Guid) and resourceGuid (System.Guid)
    /// and returns CollectFullInventoryTaskOutput.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("GetCollectFullInventoryTaskResultsComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Smp7)]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    public class GetCollectFullInventoryTaskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region IOrchestrationComponent Members

        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Category("NS Config")]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // A side-effecting getter: a null field is replaced by an empty string-typed value,
            // and an unfilled one is bound to "[Global].NotificationServer", which Run then
            // resolves as the server address.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }

                if (notificationServerName.IsFilledIn() == false)
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        // Saved under "notificationServerName"; a null value here is repaired by the getter.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [Category("NS Config")]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // A null field becomes an empty bool-typed value and an unfilled one is bound to
            // "[Global].NSUsesHTTPS". The (bool) unboxing in Run needs a non-null boolean here.
            get
            {
                //Below is a fix for the Migrated WFs.
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }

                if (useHttps.IsFilledIn() == false)
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set { useHttps = value; }
        }
        // Written and read under "_NSuseHTTPS"; that key must match in both stream methods.
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        // Name of the workflow variable that holds the ProxySecurityToken, not the token itself.
        private string _securityToken;

        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(ProxySecurityToken))]
        [CategoryAttribute("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null or empty is replaced by "[Global].NSAuthenticationToken" and written back,
                // so WriteToStream persists that name once the getter has been read.
                if (string.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                IsValid(true);
            }
        }

        // Carries no not-empty rule; Run unboxes the resolved value with (Guid), which throws
        // NullReferenceException if it is null.
        [CategoryAttribute("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        // Resolved and unboxed the same way as instanceGuid, so it too must yield a Guid.
        [CategoryAttribute("Input"), VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

        // False by default: a null service result then throws in Run. True stores the null and
        // returns.
        bool _canReturnNull = false;
        [CategoryAttribute("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        // Default name of the result variable; GetAddedData reads the current value each time it
        // is called.
        string _resultName = "GetCollectFullInventoryTaskResults_Result";

        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), VariableType(typeof(CollectFullInventoryTaskOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }

        // No property is checked here; the returned list of reasons is always empty.
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList results = new InvalidReasonsList();

            return results.GetInvalidReasons();
        }

        // Base state is saved first, then each field under a string key; ReadFromStream depends on
        // these exact keys to restore a stored component.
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

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Exceptions from reading the token name are discarded; _securityToken keeps its prior
            // value, and the getter substitutes the global default when that is null or empty.
            try { _securityToken = stream.GetString("_securityToken"); }
            catch { }

            // Only "_NSuseHTTPS" is optional; without it useHttps keeps its current value, while
            // the remaining keys are read unconditionally.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }
        #endregion

        // All inputs are resolved and cast before any service call, so a failing input ends the
        // step without contacting the server.
        public override void Run(IData data)
        {
            try
            {
                Guid instanceGuidVariable = (Guid)instanceGuid.GetValue(data);
                Guid resourceGuidVariable = (Guid)resourceGuid.GetValue(data);
                string notificationServerNameVariable = NotificationServerName.GetValue(data) as string;
                bool useHttpsVaraibale = (bool)UseHTTPS.GetValue(data);
                // Looks up data using the variable name from SecurityToken,
                // "[Global].NSAuthenticationToken" by default, and casts the value to
                // ProxySecurityToken.
                ProxySecurityToken ProxySecurityTokenVariable = (ProxySecurityToken)data[this.SecurityToken];

                // A new service object per run. The return value is assigned to the variable
                // before the null check, so a rejected null is still written.
                TasksService ah = new TasksService();
                string resultVariableName = this.ResultVariableName;
                data[resultVariableName] = ah.GetCollectFullInventoryTaskResults(instanceGuidVariable, resourceGuidVariable, notificationServerNameVariable, ProxySecurityTokenVariable, useHttpsVaraibale);

                // Non-null results skip both checks; null returns here if MethodCanReturnNull is
                // true, otherwise the block below throws.
                if (data[resultVariableName] == null && this.MethodCanReturnNull)
                {
                    return;
                }

                if (data[resultVariableName] == null && this.MethodCanReturnNull == false)
                {
                    Exception y = new Exception("Null return is not allowed");
                    // Logged once here when error logging is enabled, and once more at debug level
                    // in the catch block.
                    if (base.IsErrorEnabled) LogError(data, y);
                    throw y;
                }
            }
            catch (Exception ex)
            {
                // Every exception's message is logged at debug level and then rethrown with
                // throw;, which keeps the original stack trace.
                base.LogDebug(data, ex.Message);
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        // Publishes a single definition: the current ResultVariableName typed as
        // CollectFullInventoryTaskOutput, matching the value Run stores.
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> dataDefinitions = new List<DataDefinition>();
            dataDefinitions.Add(new DataDefinition(ResultVariableName, typeof(CollectFullInventoryTaskOutput), false));
            return dataDefinitions.ToArray();
        }

        #endregion
    }
}
