/*
 * Defines a single-path workflow component that calls the tasks web service method
 * ExecuteInstallAllUpdatesRequiringRestart for a run name and an array of filter or target GUIDs,
 * and keeps the returned value in a workflow variable. Properties hold literal values or variable
 * references. The notification server address, HTTPS flag and token variable name default to
 * global variables when left empty. The persisted fields travel through WriteToStream and
 * ReadFromStream under paired keys. At run time Run resolves each input from the IData, calls a
 * new proxy, stores the result under ResultVariableName and throws on a null result unless
 * MethodCanReturnNull allows it. GetAddedData publishes that variable with type Guid.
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
    /// Description: The Execute Install All Updates Requiring Restart component invokes the ExecuteInstallAllUpdatesRequiringRestart WS.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin("Configuration", new String[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new String[] { "NS Config", "Authentication" })]
    [PropertyPageOrder(new String[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [PropertyPageJoin("Advanced", new String[] { "Others" })]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Sardine)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentName("ExecuteInstallAllUpdatesRequiringRestartComponent (SMP 7)")]
    public class ExecuteInstallAllUpdatesRequiringRestartComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Private
          // Holds the name of the IData entry that holds the ProxySecurityToken; it is null until
          // set, or until the SecurityToken getter substitutes the global name.
          private String _securityToken;

        #region NS Config

        // Holds either a literal address or a variable reference; the getter below supplies the
        // global server variable whenever it is unset.
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof (String));
        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]        
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]        
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Replaces a null coming from the setter or from ReadFromStream, so Run never
                // calls GetValue on a null object.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // Adding the global variable inside the getter mutates the field, so after any
                // read the default becomes part of the state saved by WriteToStream.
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

        // Holds a literal Boolean or a variable reference, defaulted in the getter to the global
        // HTTPS flag when unset.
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
                // Because Run reads through this getter, an unset field still resolves to the
                // global HTTPS flag when the component runs.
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
                // Treats null and an empty string alike: both give the global token variable name,
                // so a token entry missing from a stream is harmless here.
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
        // Run casts the resolved value to String; a variable holding another type throws an
        // InvalidCastException there.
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
        // Yields the filter and target GUIDs; Run casts the resolved value to Guid[], so any other
        // resulting type throws.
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
            // Decides how Run treats a null service result: true accepts it, and false, the
            // default, raises an exception.
            private bool _canReturnNull = false;
            [Category("output")]
            public bool MethodCanReturnNull
            {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
            }
            #endregion
            #region resultName
            // Names the IData entry written by Run; GetAddedData reports this same name, so both
            // stay in step through this one field.
            private string _resultName = "ExecuteInstallAllUpdatesRequiringRestart_Result";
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
            // The list is returned with no reasons added, so this override contributes no checks
            // of its own.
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
            // Saves the raw field, so an unread, unset token name is stored as null and defaulted
            // again on load by the getter.
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key _NSuseHTTPS does not match the field name; ReadFromStream checks and reads
            // the same key.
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
             // Swallows any failure reading the token name, which leaves the field null so the
             // getter falls back to the global variable.
             try
            {
                this._securityToken = stream.GetString("_securityToken");                                            
            }
            catch {}
            // Reads the HTTPS setting only when present; otherwise the initializer value stays and
            // the UseHTTPS getter fills in the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These remaining entries are read without a ContainsValue check, unlike the two
            // before them.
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
                // A non-string resolved value becomes null because of as, rather than throwing.
                String objNotificationServerName = NotificationServerName.GetValue(data) as System.String;
                // Unboxing a null or non-Boolean value throws here, and the exception is rethrown
                // after the catch logs it.
                Boolean objUseHTTPS = (Boolean) UseHTTPS.GetValue(data);

                // Get security token
                ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

                // Builds a new proxy for each Run; the endpoint details and token are passed as
                // arguments of the call below.
                LorveTra.TasksService ws = new LorveTra.TasksService();

                String ResultVar = ResultVariableName;

                // Stores the result into data first; the null tests below then read the stored
                // entry back from data.
                data[ResultVar] = ws.ExecuteInstallAllUpdatesRequiringRestart(objInstanceName,objAssignedResources,objNotificationServerName,securityToken,objUseHTTPS);

                // Check for Nulls
                if (data[ResultVar] == null && MethodCanReturnNull == true)
                {
                    // A null result is accepted and Run ends normally.
                    return;
                }

                if (data[ResultVar] == null && MethodCanReturnNull == false)
                {
                    Exception excep = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, excep); }
                    // This exception also passes through the catch below, so it is logged at debug
                    // level as well before it leaves Run.
                    throw excep;
                }

            }
            catch (Exception e)
            {
                // Logs the message at debug level and then rethrows the same exception object with
                // its stack trace intact.
                LogDebug(data, e.Message);
                throw;
            }

        }
        #endregion

        #region ISinglePathDataAdded Members
        public DataDefinition[] GetAddedData()
        {

            List<DataDefinition> list = new List<DataDefinition>();
            // Declares the entry that Run adds, named by ResultVariableName and typed Guid, as in
            // the property's VariableType attribute.
            list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return list.ToArray();
        }
        #endregion                
    }

}
