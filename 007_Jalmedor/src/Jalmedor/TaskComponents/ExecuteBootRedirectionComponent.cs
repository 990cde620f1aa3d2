/*
 * Wraps one call to LorveTra.TasksService.ExecuteBootRedirection as a workflow component. Each
 * input is a configurable value-or-variable object. Run resolves the inputs against the current
 * IData, passes them to the service and stores the returned value under the configured result
 * variable name. WriteToStream and ReadFromStream persist the same fields under matching keys.
 * GetAddedData declares the result variable as a Guid so later steps can bind to it, and the
 * server address, HTTPS flag and token name fall back to global variable references when left
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
namespace Jalmedor.TaskComponents
{
    [ComponentName("ExecuteBootRedirectionComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]

    public class ExecuteBootRedirectionComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded, IValidWithNofication
    {
        public ExecuteBootRedirectionComponent() : base() { }

        /// <summary>
        /// Holds the name of the IData variable that carries the token, not the token itself, and
        /// is null until the getter or ReadFromStream sets it.
        /// </summary>
        string _securityToken = null;

        #region Properties

        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));
        [Category("NS Config")]
        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(System.String), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            // Replaces a null field, which ReadFromStream can leave, and adds the global server
            // variable as a default when nothing is filled in. The getter changes the field in
            // place, and WriteToStream writes the field directly. The default is therefore saved
            // only if this getter ran before saving.
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(System.String));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));
        [Category("NS Config")]
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(System.Boolean), false)]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            // Defaults to the global HTTPS flag variable the same way. Run unboxes the resolved
            // value to bool, so a null resolution throws there.
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(System.Boolean));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set { useHttps = value; }
        }
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // A null or empty name is replaced by the global token variable name and stored,
                // so reading the property also changes the field that WriteToStream saves.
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
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableType(typeof(System.String))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);
            }
        }
        /// <summary>
        /// Run casts the resolved value to Guid[], so a null resolution passes through as a null
        /// array rather than throwing.
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [VariableType(typeof(System.Guid), true)]
        public ArrayBuilderDataType AssignedResources
        {
            get
            {
                return _AssignedResources;
            }
            set
            {
                _AssignedResources = value;
                IsValid(true);
            }
        }
        private ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(System.Guid));
        [Category("Input")]
        [VariableType(typeof(System.Guid), true)]
        [ArrayBuilderNotEmptyRule]
        public ArrayBuilderDataType selectedProfiles
        {
            get
            {
                return _selectedProfiles;
            }
            set
            {
                _selectedProfiles = value;
                IsValid(true);
            }
        }

        /// <summary>
        /// When false, Run treats a null service result as an error. When true, a null result just
        /// ends Run with null stored in the result variable.
        /// </summary>
        bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        #endregion

        


        /// <summary>
        /// Run writes the service result into the IData slot with this name, and GetAddedData
        /// declares a variable under the same name, so changing it renames the output seen by later
        /// steps.
        /// </summary>
        string _resultName = "ExecuteBootRedirection_Result";
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }

        /// <summary>
        /// Creates a fresh list and adds nothing to it before returning its reasons, so this
        /// override adds no checks of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            var unknowns = new InvalidReasonsList();
            return unknowns.GetInvalidReasons();
        }

        /// <summary>
        /// Every key written here must match the one read in ReadFromStream. The useHttps field is
        /// stored under "_NSuseHTTPS".
        /// </summary>
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
            stream.AddValue("_selectedProfiles", _selectedProfiles);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token key is swallowed and leaves the field unchanged, and
            // the SecurityToken getter then supplies the global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Only the HTTPS flag is guarded by ContainsValue, and when it is absent the field
            // keeps its initializer's value. The reads that follow have no such guard.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName",
                typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_AssignedResources",
                typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
            _selectedProfiles = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_selectedProfiles",
                typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // All inputs are resolved against this run's data before the service is created,
                // so a failed cast here stops Run before any call is made.
                var instanceName = (System.String)this.instanceName.GetValue(data);
                var AssignedResources = (System.Guid[])this.AssignedResources.GetValue(data);
                var selectedProfiles = (System.Guid[])this.selectedProfiles.GetValue(data);
                var notificationServerName = this.NotificationServerName.GetValue(data) as String;
                var useHttps = (System.Boolean)UseHTTPS.GetValue(data);
                // Looks up the variable named by SecurityToken and casts it; a stored value of
                // another type throws InvalidCastException.
                var _securityToken = (ProxySecurityToken)data[this.SecurityToken];

                LorveTra.TasksService service = new LorveTra.TasksService();
                string RVName = ResultVariableName;
                // The result is stored before it is checked, so the variable holds null even when
                // the null case below throws.
                data[RVName] = service.ExecuteBootRedirection( instanceName, AssignedResources, selectedProfiles, notificationServerName, _securityToken, useHttps);
                if (data[RVName] == null && MethodCanReturnNull)
                    return;
                // IsErrorEnabled gates only the error log; the exception is thrown either way.
                if (data[RVName] == null && !MethodCanReturnNull)
                {
                    Exception exc = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) base.LogError(data, exc);
                    throw exc;
                }
            }
            catch (Exception exc)
            {
                // Each exception's message is logged at debug level and rethrown with throw;,
                // which keeps the original stack trace. When error logging is on, the null-return
                // exception is logged twice.
                base.LogDebug(data, exc.Message);
                throw;
            }
            
        }
        /// <summary>
        /// Declares the one variable Run adds to IData, typed Guid to match the VariableType
        /// attribute on ResultVariableName. The name is read at call time.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> resultList = new List<DataDefinition>();
            resultList.Add(new DataDefinition(ResultVariableName, (typeof(System.Guid)), false));
            return resultList.ToArray();
        }
    }
}
