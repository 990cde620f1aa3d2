/*
 * Starts a power scheme inventory run through the LorveTra TasksService web service as one
 * workflow step and stores the service's reply in a workflow variable. Each input property holds
 * either a literal or a variable reference, and Run resolves them against the IData container. Run
 * then calls ExecutePowerSchemeInventory once and writes the reply under ResultVariableName.
 * WriteToStream and ReadFromStream use the same seven keys, so a key renamed in one must be
 * renamed in the other. The server address, HTTPS flag and security token fall back to global
 * variables when they are read while unset.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Security.Permissions;
	using System.Text;
	using System.ComponentModel;
    using Alvovio.Workflow.Core;
	using JalteZa.Core;
	using JalteZa.Components.Default;
	using JalteZa.Framework;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Data;
	using JalteZa.Components.Default.Security;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Reflection;
using LorveTra;



    /// <summary>
    /// The attributes register the component under the SMP 7 task category and merge property
    /// categories into pages: Input and Output go under Configuration, and NS Config and
    /// Authentication go under Notification Server.
    /// </summary>
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecutePowerSchemeInventoryComponent (SMP 7)")]
    [ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]

    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]

    public class ExecutePowerSchemeInventoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent,IValidWithNofication
    {
        /// <summary>
        /// Stores the name of the variable that holds the ProxySecurityToken, not the token itself;
        /// Run indexes IData with this name to get the token.
        /// </summary>
        private string _securityToken;
        [PropertyIndex(1)]
        [JalteZa.Core.VariableTypeAttribute(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            // Reading this property changes state: a null field is recreated, and an unfilled one
            // gets the [Global].NotificationServer reference added. A value cleared in the
            // designer therefore lasts only until the next read.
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

        [PropertyIndex(2)]
        [JalteZa.Core.VariableTypeAttribute(typeof(bool), false)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Follows the same fallback pattern as NotificationServerName, adding
            // [Global].NSUsesHTTPS when nothing is filled in.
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
        /// WriteToStream saves these fields directly rather than through the getters. The global
        /// defaults are stored only if a getter has already run; otherwise the first read after
        /// loading adds them.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(1)]
        [VariableTypeAttribute(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null and empty both count as unset, so assigning an empty string makes the next
                // read store and return [Global].NSAuthenticationToken.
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

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [Category("Input")]
        [VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
        [JalteZa.Core.VariableTypeAttribute(typeof(string))]
        [DisplayName("Run Name")]
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }


        /// <summary>
        /// Run resolves this to a Guid[] of filter or target identifiers and passes it straight to
        /// the service; the rule attribute rejects an empty array builder.
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        [Category("Input")]
		[ArrayBuilderNotEmptyRuleAttribute("Array builder Assigned Filters/Targets must be filled in")]
        [JalteZa.Core.VariableTypeAttribute(typeof(Guid),true, false)]
        [DisplayName("Assigned Filters/Targets")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
        }

        /// <summary>
        /// When true, a null reply ends Run without error; when false, a null reply is logged and
        /// thrown. Defaults to false.
        /// </summary>
        private bool _canReturnNull = false;
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Default variable name for the reply; GetAddedData publishes whatever name is set here.
        /// </summary>
        private string _resultName = "ExecutePowerSchemeInventory_Result";
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[JalteZa.Core.VariableTypeAttribute(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Category("Output")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }


        /// <summary>
        /// Runs the validation action.
        /// </summary>
        /// <returns>An array of invalid reasons.</returns>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidList = new InvalidReasonsList();

            return invalidList.GetInvalidReasons();
        }

        #region IStorable Members

        /// <summary>
        /// Write out the component to the stream
        /// </summary>
        /// <param name="stream">The stream to write out.</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            // ReadFromStream reads these keys back by name. The HTTPS field is stored under
            // _NSuseHTTPS, not under its field name.
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            
            stream.AddValue("_resultName", _resultName);

            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        /// <summary>
        /// Reads the specified stream and populates the component.
        /// </summary>
        /// <param name="stream">The stream to read from.</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If reading the token throws, the exception is swallowed and the field keeps its
            // current value. The getter then supplies the global default if that value is null or
            // empty.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // This key is read only when it is present; otherwise useHttps keeps its initial
            // unfilled value and the UseHTTPS getter fills in the global reference.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");

            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        #endregion
        /// <summary>
        /// Runs the component.
        /// </summary>
        /// <param name="data">The variables container.</param>
        public override void Run(IData data)
        {
            try
            {
                // Each resolved value is cast to the type its property declares. A mismatched
                // variable throws InvalidCastException, which the catch below logs and rethrows.
                string instanceName = (string)this.instanceName.GetValue(data);

                Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);

                string NotificationServerName = this.NotificationServerName.GetValue(data) as String;
                // Unboxing to bool throws when the resolved value is null. The address above uses
                // as instead, so it becomes null when the value is not a string.
                bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
                ProxySecurityToken SecurityToken = (ProxySecurityToken)data[this.SecurityToken];

                //Take the webservice needed here
                LorveTra.TasksService ws = new LorveTra.TasksService();

                string resultName = this.ResultVariableName;

                // A new service proxy is created on every run. The reply is stored first and then
                // read back from data for the null checks below.
                data[resultName] = ws.ExecutePowerSchemeInventory(instanceName, AssignedResources, NotificationServerName, SecurityToken, UseHTTPS);
                
                if ((data[resultName] == null) && (this.MethodCanReturnNull))
                {
                    return;
                }

                if ((data[resultName] == null) && (!this.MethodCanReturnNull))
                {
                    // The handler below also catches this exception, so a disallowed null is
                    // logged at debug level, and also at error level when that is enabled.
                    Exception ex2 = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                        LogError(data, ex2);
                    throw ex2;
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception with its stack trace, after only its
                // message has been logged.
                LogDebug(data, ex.Message);
                throw;
            }
        }
        #region ISinglePathDataAdded Members
        /// <summary>
        /// Gets the data just created by this component after its run is completed.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> data = new List<DataDefinition>();
            // Declares the single variable that Run writes, typed Guid to match the VariableType
            // attribute on ResultVariableName, so later workflow steps can bind to it.
            data.Add (new DataDefinition (this.ResultVariableName, typeof(System.Guid), false));
            return data.ToArray();
        }

        #endregion
	}

}
