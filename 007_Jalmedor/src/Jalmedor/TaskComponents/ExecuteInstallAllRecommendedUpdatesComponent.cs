/*
 * Defines a single-path workflow component that calls the tasks web service method
 * ExecuteInstallAllRecommendedUpdates for a run name and a set of filter or target GUIDs, then
 * stores the returned value in a workflow variable. Each design-time property holds either a
 * literal value or a variable reference. The notification server, HTTPS flag and token name fall
 * back to global variables when left empty. WriteToStream and ReadFromStream persist the same
 * fields under matching keys. Run resolves each property against the IData, calls a new proxy,
 * writes the result under ResultVariableName and rejects a null result unless MethodCanReturnNull
 * is set. GetAddedData reports that variable to the workflow with type Guid.
 */
namespace Jalmedor.TaskComponents
{
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Description: The Execute Install All Recommended Updates component invokes the ExecuteInstallAllRecommendedUpdates WS.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new String[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Sardine)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecuteInstallAllRecommendedUpdatesComponent (SMP 7)")]
    public class ExecuteInstallAllRecommendedUpdatesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private
          // Holds the name of the IData entry that Run indexes to get the ProxySecurityToken, not
          // the token itself; it stays null until it is set or the SecurityToken getter fills in
          // the default.
          private String _securityToken;

        #region NS Config

        // Holds either a literal server address or a variable reference; Run reads it through the
        // getter below, which supplies a default when nothing is filled in.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (String));
        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]        
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]        
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Replaces a null passed to the setter or read from a stream, so the getter never
                // returns null.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // When neither a value nor a variable is set, the global server variable is added,
                // so merely reading the property changes the field, and WriteToStream then saves
                // that default.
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

        // Uses the same pattern as the server address: a literal Boolean or a variable reference,
        // with the getter supplying the global HTTPS flag when it is unset.
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(Boolean));
        [PropertyIndex(2)]
        [VariableType(typeof(Boolean), false)]        
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]        
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(Boolean));
                }
                // Run reads this property through the getter, so a field never set in the designer
                // still resolves to the global HTTPS flag at run time.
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
        #endregion

        #region Authentication
                [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // A null and an empty string both fall back to the global token variable name, so
                // a component loaded without a stored token still finds a token in Run.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }

                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                this.IsValid(true);
            }
        }

        #endregion
        #endregion

        #region PUBLIC PROPERTIES
        #region INPUT
        #region instanceName
        // Holds the run name as a literal or a variable; Run casts the resolved value to String,
        // so a variable holding another type throws an InvalidCastException there.
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]                
        [DisplayName("Run Name")]
        [Category("Input")]        
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; IsValid(true); }
        }
        #endregion
        #region AssignedResources
        // Builds the filters or targets as Guid elements; Run casts the resolved value to Guid[],
        // so anything the builder yields other than that array type throws.
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
            [VariableType(typeof(Guid), true, false)]
            [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]                        
            [DisplayName("Assigned Filters/Targets")]
            [Category("Input")]            
            public ArrayBuilderDataType AssignedResources
            {
            get { return _AssignedResources; }
            set { _AssignedResources = value; IsValid(true); }
            }
            #endregion   
            #endregion
            #region OUTPUT
            #region MethodCanReturnNull
            // When this is true, Run accepts a null web service result; when false, which is the
            // default, a null result raises an exception.
            private bool _canReturnNull = false;
            [Category("output")]
            public bool MethodCanReturnNull
            {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
            }
            #endregion
            #region resultName
            // Names the IData entry that Run writes the result to; GetAddedData announces the same
            // name with type Guid, so changing it changes both.
            private string _resultName = "ExecuteInstallAllRecommendedUpdates_Result";
            [VariableType(typeof(Guid), false, true)]
            [StringNotEmptyRule("'Result Variable Name' must be supplied")]
            [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]            
            [Category("Output")]            
            public string ResultVariableName
            {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
            }
            #endregion
            #endregion
            #endregion

        #region Validation
        /// <summary>
        /// The method implements an abstract method to return any reasons found that would prevent the
        /// component from being executed
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // No reasons are added to the list before it is returned, so this method contributes
            // no checks of its own.
            InvalidReasonsList newList = new InvalidReasonsList();

            return newList.GetInvalidReasons();
        }
        #endregion

        #region IStorable Methods
        /// <summary>Saves the state of the component to the specified stream</summary>
        /// <param name="stream">Stream to save to</param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Writes the raw field, not the SecurityToken property, so a token name that was never
            // read or set is stored as null and defaulted again after loading.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name; ReadFromStream looks up the same key, so both
            // must change together.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        /// <summary>Constructs a component from the specified stream</summary>
        /// <param name="stream">Read to construct the component from</param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
             // Ignores a missing or unreadable token entry, which leaves _securityToken unchanged;
             // the SecurityToken getter then supplies the global default.
             try
            {
                this._securityToken = stream.GetString("_securityToken");                                            
            }
            catch {}
            // Reads the HTTPS setting only when its key exists, so a stream without it keeps the
            // field initializer, which the UseHTTPS getter later defaults to the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the token and HTTPS entries, the remaining keys are read with no presence
            // check.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        #endregion

        #region Run
        /// <summary>
        /// Executes the component, using the supplied data
        /// </summary>
        /// <param name="data">The data used when executing the component</param>
        public override void Run(IData data)
        {
            try
            {
                // Substitute objects for variables
                String objInstanceName = (String) instanceName.GetValue(data);
                Guid[] objAssignedResources = (Guid[]) AssignedResources.GetValue(data);
                // Uses as, so a resolved value that is not a string becomes null instead of
                // throwing.
                String objNotificationServerName = NotificationServerName.GetValue(data) as System.String;
                // Unboxing throws if the resolved value is null or is not a Boolean; the catch
                // below logs the error and rethrows it.
                Boolean objUseHTTPS = (Boolean) UseHTTPS.GetValue(data);

                // Get security token
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // Creates a new proxy on every Run; the server address, HTTPS flag and token reach
                // the service only as arguments of the call below.
                LorveTra.TasksService ws = new LorveTra.TasksService();

                String ResultVar = ResultVariableName;

                // Stores the result before the null check, and the checks below read it back from
                // data, not from the call's return value.
                data[ResultVar] = ws.ExecuteInstallAllRecommendedUpdates(objInstanceName,objAssignedResources,objNotificationServerName,securityToken,objUseHTTPS);

                // Check for Nulls
                if (data[ResultVar] == null && MethodCanReturnNull == true)
                {
                    return;
                }

                if (data[ResultVar] == null && MethodCanReturnNull == false)
                {
                    Exception excep = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, excep); }
                    // This throw is caught by the catch below, so its message is also logged at
                    // debug level before it propagates.
                    throw excep;
                }

            }
            catch (Exception e)
            {
                // Logs only the message, at debug level; the bare throw rethrows the original
                // exception with its stack trace, so every failure in the try block reaches Run's
                // caller.
                LogDebug(data, e.Message);
                throw;
            }

        }
        #endregion

        #region ISinglePathDataAdded Members
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();
            // Declares the entry that Run adds, using the current ResultVariableName and type
            // Guid, matching the VariableType on that property.
            list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return list.ToArray();
        }
        #endregion                
    }

}
