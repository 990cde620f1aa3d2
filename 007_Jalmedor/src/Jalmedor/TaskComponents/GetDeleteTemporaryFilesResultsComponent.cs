/*
 * Runs one workflow step that takes a run GUID and a resource GUID from the workflow data and
 * requests the delete-temporary-files results for that pair. It calls
 * GetDeleteTemporaryFilesResults on a new LorveTra.TasksService object with the notification
 * server address, HTTPS flag and security token. The reply is stored in the data under
 * ResultVariableName. A null reply is accepted or rejected according to MethodCanReturnNull. The
 * connection properties default to global variable names when unfilled. WriteToStream and
 * ReadFromStream persist the configured fields under matching keys. GetAddedData declares the
 * result variable as LorveTra.DeleteTemporaryFilesOutput, the same type named on
 * ResultVariableName's VariableType attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;


namespace Jalmedor.TaskComponents
{
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ComponentName("GetDeleteTemporaryFilesResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetDeleteTemporaryFilesResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        #region NSConfig
        // Backing field that the setter or ReadFromStream may leave null; the getter re-creates it
        // before use.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        string _securityToken;
 
        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // If no value or variable is set, "[Global].NotificationServer" is added to the
                // stored object, so the default remains on the field and is saved with it.
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                }

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same lazy default for the HTTPS flag, bound to "[Global].NSUsesHTTPS"; the
                // getter never returns null.
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set { useHttps = value; }
        }

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // The stored string names a data variable. When it is null or empty, it becomes
                // "[Global].NSAuthenticationToken" and stays set.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        // Single GUID input holder. Unlike the run name and arrays in the task-starting
        // components, it carries no not-empty rule attribute.
        VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

        [Category("Input")]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            }
        }

        // Second GUID input, passed to the service after instanceGuid.
        VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        [Category("Input")]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                IsValid(true);
            }
        }
         
        private bool _canReturnNull = false;
        // The `new` modifier hides the base member, so Run's null policy comes from this field
        // only through this class.
        [Category("output")]
        public new bool MethodCanReturnNull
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


        string _resultName = "GetDeleteTemporaryFilesResults_Result";

        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(LorveTra.DeleteTemporaryFilesOutput), false, true)]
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

        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // The list is created and returned with no reasons added.
            InvalidReasonsList invalidReasons = new InvalidReasonsList(); ;

            return invalidReasons.GetInvalidReasons();
        }

        #region IStorable Members
        public override void WriteToStream(ObjectWriteStream stream)
        {

            // Base state first, then each field. Keys must match ReadFromStream, including
            // "_NSuseHTTPS" for the useHttps field and the two GUID input keys.
            base.WriteToStream(stream);

            stream.AddValue("_securityToken", this._securityToken);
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
            // A failed token-name read is ignored and the field keeps its value; the getter falls
            // back to the global default when it is empty.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Loaded only when the key exists; otherwise the initial empty holder remains and the
            // getter binds it to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These keys are read without a presence check or try block.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            this._resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));

        }

        #endregion

        #region ISinglePathProcessComponent Members

        /// <summary>
        /// Run this component
        /// </summary>
        public override void Run(IData data)
        {

            try
            {

                // Both GUIDs are unboxed. A null value throws NullReferenceException, and a
                // non-Guid value throws InvalidCastException; either is logged at debug level
                // below and rethrown.
                Guid _instanceGuid = (Guid)instanceGuid.GetValue(data);



                Guid _resourceGuid = (Guid)resourceGuid.GetValue(data);
                String notificationServer = NotificationServerName.GetValue(data) as String;
                bool nsUsesHttps = (bool)this.UseHTTPS.GetValue(data);

                // The token entry is found under the variable name held by SecurityToken and cast
                // before the call.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService wsProxy = new LorveTra.TasksService();
                string resultVariable = ResultVariableName;
                // The reply is assigned before the null checks, so an accepted null still leaves
                // the variable in the data, holding null.
                data[resultVariable] = wsProxy.GetDeleteTemporaryFilesResults(_instanceGuid, _resourceGuid, notificationServer, securityToken, nsUsesHttps);
                if (data[resultVariable] == null && MethodCanReturnNull) { return; }
                // A rejected null produces an exception that is logged as an error when enabled,
                // thrown, then logged again at debug level by the catch.
                if (data[resultVariable] == null && !MethodCanReturnNull)
                {
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                } 


            }
            catch (Exception bodyEx)
            {
                // Rethrows with `throw;` so the caller receives the original exception and stack
                // trace.
                LogDebug(data, bodyEx.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // Declares one variable, named by the current ResultVariableName, with the output type
            // that Run stores there.
            List<DataDefinition> addedData = new List<DataDefinition>();
            addedData.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.DeleteTemporaryFilesOutput), false));

            return addedData.ToArray();
        }

        #endregion
    }
}
