/*
 * Defines the design-time side of a workflow component that starts a sample condition job.
 * Attributes place it in the designer and arrange its property pages. Properties hold the run
 * name, the assigned filter or target Guids, the notification server settings, the security token
 * variable and the result variable; Run resolves these and the stream methods persist them. The
 * server address, the HTTPS flag and the token name fall back to global variables when they are
 * read empty. Input and result setters call IsValid(true) after storing the new value.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Framework.Rule.Rules;
using System.ComponentModel;
using JalteZa.Framework.Logs;
using JalteZa.Enumerations;
using JalteZa.Components.Default;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using System.Security.Cryptography;
using JalteZa.Components.Default.Security;
using JalteZa.Core.PropertySheets;

namespace Jalmedor.TaskComponents
{
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteSampleConditionJobComponent (SMP 7)")]
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SiteServer7_1)]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public partial class ExecuteSampleConditionJobComponent : AbstractSinglePathProcessComponent
    {
        /// <summary>
        /// Holds the name of the data variable that carries a ProxySecurityToken, not the token
        /// itself.
        /// </summary>
        private string _securityToken;

        #region Properties
        /// <summary>
        /// Server address that Run passes to the service call as a string.
        /// </summary>
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreated when null, so callers never receive null.
                if (notificationServerName == null)
                    notificationServerName = new VariableOrValueDataType(typeof(string));

                // When neither a value nor a variable is set, the global variable is added to the
                // stored object itself. It stays after the first read and is later written by
                // WriteToStream.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        /// <summary>
        /// Run casts this resolved value to bool and passes it to the service as NStype.
        /// </summary>
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

                // Uses the same defaulting as NotificationServerName, here with the
                // [Global].NSUsesHTTPS variable.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set { useHttps = value; }
        }

        /// <summary>
        /// These fields are initialized so that a new component, or a stream without _NSuseHTTPS,
        /// still starts with a usable value.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [Category("Authentication")]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)), PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // A null or empty name falls back to the global token variable, and that fallback
                // is kept in the field.
                if (string.IsNullOrEmpty(_securityToken))
                    _securityToken = "[Global].NSAuthenticationToken";
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // Each change re-runs IsValid(true), as the input and result setters also do.
                this.IsValid(true);
            }
        }

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));

        /// <summary>
        /// Run name sent to the service. Run casts the resolved value to string, and the rule
        /// attribute requires it to be filled in.
        /// </summary>
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; this.IsValid(true); }
        }

        // This property stores the array for the Assigned Filters/Targets
        private  ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
    

        /// <summary>
        /// Guids of the assigned filters or targets. Run casts the built array to Guid[], and the
        /// rule attribute requires it to be non-empty.
        /// </summary>
        [Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; this.IsValid(true); }
        }
        
        /// <summary>
        /// The default of false makes Run throw when the service returns null; true lets Run return
        /// with null stored.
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
        /// Default output variable name, which GetAddedData declares with type Guid.
        /// </summary>
        private string _resultName = "ExecuteSampleConditionJob_Result";
        [Category("Output")]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(global::System.Guid), false, true)]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Adds no reasons of its own and returns those of a fresh, empty InvalidReasonsList.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

            return invalidReasonsList.GetInvalidReasons();
        }

        #endregion
    }
}
