/*
 * Three workflow components each wrap one call on TasksService. The first two look up the status,
 * or the status details, of a task instance by its Guid. The third runs a task by run name against
 * a list of collection Guids and gets back a Guid. All three follow one pattern: connection
 * settings fall back to global workflow variables when left blank, and WriteToStream and
 * ReadFromStream persist each setting under fixed string keys that must match between the two. Run
 * resolves each input against the run-time IData, calls the service, stores the result in the
 * variable named by ResultVariableName, then applies the null-result rule, while GetAddedData
 * declares that same variable and its type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;

using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

using ElroLia;

using Alvovio.Workflow.Core;

namespace Brareza.TaskComponents
{
    /// <summary>
    /// Get Task Status: This component will get the high level status of the task instances
    /// assigned to a collection, a user or a device. The status will include the planned,
    /// running, aborted, success, failure, etc.
    /// </summary>
    [Serializable]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", "Others")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS60)]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    public class GetTaskStatusComponent :AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Global declarations
        /// <summary>
        /// Holds a literal address or a variable reference. The NotificationServerName getter may
        /// add a global variable to this object, so the field can change when it is read.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Resolved to a bool in Run. It is saved under the key "_NSuseHTTPS" rather than under the
        /// field name.
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// Saved under the key "_taskInstanceGuid". Inside Run a local Guid of the same name hides
        /// this field.
        /// </summary>
        private VariableOrValueDataType _taskInstanceGuid = new VariableOrValueDataType(typeof(Guid));
        /// <summary>
        /// Holds the name of a workflow variable, not the token itself. Run looks that name up in
        /// the data to get the ProxySecurityToken.
        /// </summary>
        private string _securityToken;
        /// <summary>
        /// When false, a null service result makes Run throw; when true, Run returns after storing
        /// the null.
        /// </summary>
        private bool _canReturnNull = false;
        /// <summary>
        /// Default output variable name. GetAddedData declares whatever name this field holds at
        /// the moment it is called.
        /// </summary>
        private string _resultName = "GetTaskStatus_Result";
        #endregion

        
        #region Notification Server Configuration

        /// <summary> 
        /// Sets Notification Server Name 
        /// Uses global notification server if notification server value does not have input. 
        /// </summary> 
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreates the holder if it was set to null, through the setter or
                // ReadFromStream, so the IsFilledIn call below never runs on a null reference.
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));

                // An empty value gets the global server variable added to it. The change is made
                // on the stored field, so it stays after this read and is what WriteToStream
                // saves. If this getter is not read before saving, the saved value is still the
                // empty holder.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        /// <summary>
        /// Sets use of HTTPS. Uses the global HTTPS setting if the value does not have input.
        /// </summary>
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same null guard as the server address, so the IsFilledIn call below has an
                // object to work on.
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));

                // Blank input falls back to [Global].NSUsesHTTPS by adding it to the stored field.
                // Run casts the resolved value to bool, so that variable has to hold a bool.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Authentication
        /// <summary>
        /// Sets Proxy Type variable (for example: [Global].Dali).
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null and empty are both replaced by the global token variable name. The
                // replacement is written into the field, so a loaded component with no stored
                // token still resolves a name here.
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
        #endregion


        #region Input properties

        /// <summary> 
        /// Sets Task Instance Guid. 
        /// </summary> 
        [Category("Input")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType taskInstanceGuid
        {
            get
            {
                // Returned as is, with no global fallback like the connection properties have. A
                // blank value reaches Run unchanged, where the Guid cast then throws.
                return _taskInstanceGuid;
            }
            set
            {
                _taskInstanceGuid = value;
                IsValid(true);
            } 
        }
    
        #endregion
        #region Output
    
        /// <summary> 
        /// Sets the return value check null or not, will raise error or do nothing, depends on component configuration. 
        /// </summary> 
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                // Consulted in Run only after the service result has already been written to the
                // output variable.
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        /// <summary> 
        /// Sets Result Variable Name. 
        /// </summary> 
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        StringNotEmptyRule("'Result Variable Name' must be supplied"),
        VariableType(typeof(ElroLia.TaskStatus), false, true)]
        public string ResultVariableName
        {
            get
            {
                // The same name is used as a key into the workflow data in Run and as the declared
                // name in GetAddedData, so both follow any change made here.
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
    
        #endregion
        #region Framework
        /// <summary>
        /// Creates an empty InvalidReasonsList and returns its reasons; this override adds no
        /// reasons of its own.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            var invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
    
        /// <summary>
        /// Base state is written first, and ReadFromStream reads the base state first as well.
        /// Every key written here must be read back under the identical string in ReadFromStream.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
           	base.WriteToStream(stream);
            // Writes the raw field, which is null if SecurityToken was never read or set. After
            // loading, the getter supplies the global name again.
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_taskInstanceGuid", _taskInstanceGuid);        
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
	            // A missing or unreadable token entry is swallowed here and the field keeps its
	            // current value. The SecurityToken getter's fallback then applies.
	            _securityToken = stream.GetString("_securityToken");
            }
			catch
			{ }
            // Read only when the key is present. Otherwise the field keeps its initial empty
            // holder and UseHTTPS falls back to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the two entries above, this read and the ones below have no presence check,
            // so they rely on the keys written by WriteToStream.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _taskInstanceGuid = (VariableOrValueDataType)stream.GetValue("_taskInstanceGuid", typeof(VariableOrValueDataType));
        }
        #endregion
    
        #region Run method
        /// <summary>
        /// Resolves every input against the run-time data, calls the service once, and stores its
        /// result under ResultVariableName before checking for null. Any exception, including the
        /// null-result one, is logged at debug level and rethrown to the caller.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {   
                // Retrieves values to pass into web method.
                Guid _taskInstanceGuid = (Guid)taskInstanceGuid.GetValue(data);
                // The "as" cast turns a non-string value into null instead of throwing. The Guid
                // and bool casts around it do throw on a null or wrongly typed value.
                string _notificationServerName = NotificationServerName.GetValue(data) as string;
                bool _useHttps = (bool)UseHTTPS.GetValue(data);
                // SecurityToken yields a variable name, such as the default
                // "[Global].NSAuthenticationToken". The token object is read from the data under
                // that name and cast to ProxySecurityToken.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
                // Instantiates a web services class instances
                TasksService TasksService1 = new TasksService();
            
                // Invokes a web method.
                string resultVariableName = ResultVariableName;
                		
                // The result is written before the null check, so the output variable holds null
                // even on the path that throws.
                data[resultVariableName] = TasksService1.GetTaskStatus(_taskInstanceGuid, _notificationServerName, _securityToken, _useHttps);
                
				// With MethodCanReturnNull set, a null result ends the run without error and the
				// null stays in the output variable.
				if (data[resultVariableName]==null && MethodCanReturnNull)
					return;
                
                // A non-null result fails both checks and Run ends normally with the value already
                // stored.
                if (data[resultVariableName]==null && !MethodCanReturnNull)
                {   
                    Exception e = new Exception("Null return is not allowed");
                    // The error is logged only when error logging is enabled. The catch below also
                    // logs its message at debug level before rethrowing.
                    if(IsErrorEnabled) LogError(data, e);
                    throw(e);
                }
        }
        catch (Exception e)
        {
            LogDebug(data, e.Message);
            // The bare throw rethrows the caught exception with its original stack trace intact.
            throw;
        }
    }
    #endregion
    #region Added Data
    public DataDefinition[] GetAddedData()
    {
        //List of added data 
        List<DataDefinition> list = new List<DataDefinition>();
        // The false flag matches the second argument of the VariableType attribute on
        // ResultVariableName, and the two should change together. In the details component both
        // are true and the declared type is an array.
        list.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.TaskStatus), false));
        return list.ToArray(); // retrurn list of added data.
    }
    #endregion
    }
    /// <summary>
    /// Get Details of Task Status: This component will get details of the status for the specified task instance
    /// assigned to a collection, a user or a device. The status will include the status of a particular server this
    /// instance run against, the status start time, get time, description and any output.
    /// </summary>
    [Serializable]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS60)]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    public class GetTaskStatusDetailsComponent :AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Global declarations
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// Saved under "_instanceGuid". Run unboxes its resolved value as a Guid, so it must
        /// resolve to one.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        private string _securityToken;
        private bool _canReturnNull = false;
        /// <summary>
        /// Default output variable name, which GetAddedData declares as an array of
        /// TaskStatusDetails.
        /// </summary>
        private string _resultName = "GetTaskStatusDetails_Result";
        #endregion

        
        #region Notification Server Configuration

        /// <summary> 
        /// Sets Notification Server Name 
        /// Uses global notification server if notification server value does not have input. 
        /// </summary> 
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Null guard before IsFilledIn, as in the status component.
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));

                // The global server variable is added to the stored holder itself, so the fallback
                // persists beyond this call.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        /// <summary>
        /// Sets use of HTTPS. Uses the global HTTPS setting if the value does not have input.
        /// </summary>
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));

                // A blank HTTPS setting picks up [Global].NSUsesHTTPS, while an explicit value or
                // variable is left as entered.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Authentication
        /// <summary>
        /// Sets Proxy Type variable (for example: [Global].Dali).
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Empty or null falls back to the global token variable name, which is then kept
                // in the field.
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
        #endregion


        #region Input properties

        /// <summary> 
        /// Sets Instance Guid property string. 
        /// </summary> 
        [Category("Input")]
        [VariableOrValueNotEmptyRule]
        [VariableType(typeof(Guid))]
        public VariableOrValueDataType instanceGuid
        {
            get
            {
                // No fallback is applied. A blank or non-Guid value makes the unboxing cast in Run
                // throw.
                return _instanceGuid;
            }
            set
            {
                _instanceGuid = value;
                IsValid(true);
            } 
        }
    
        #endregion
        #region Output
    
        /// <summary> 
        /// Sets the return value check null or not, will raise error or do nothing, depends on component configuration. 
        /// </summary> 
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
        /// Sets Result Variable Name. 
        /// </summary> 
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor)),
        StringNotEmptyRule("'Result Variable Name' must be supplied"),
        VariableType(typeof(Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails), true, true)]
        public string ResultVariableName
        {
            get
            {
                // Used both as the data key Run writes to and as the name GetAddedData declares.
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
    
        #endregion
        #region Framework
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            var invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
    
        /// <summary>
        /// Uses the same keys as the status component except for the input, saved under
        /// "_instanceGuid". Renaming any key breaks loading of components saved under the old name.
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
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
	            // Failure to read the token is ignored, so the getter's global default takes over.
	            _securityToken = stream.GetString("_securityToken");
            }
			catch
			{ }
            // Absent HTTPS key leaves the initial holder, which UseHTTPS then fills from the
            // global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            // Restores the input under the key written last in WriteToStream, cast to
            // VariableOrValueDataType.
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
        }
        #endregion
    
        #region Run method
        /// <summary>
        /// Same flow as the status component, but the service call is GetTaskStatusDetails and the
        /// stored result is declared as an array of details.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {   
                // Retrieves values to pass into web method.
                Guid _instanceGuid = (Guid)instanceGuid.GetValue(data);
                string _notificationServerName = NotificationServerName.GetValue(data) as string;
                bool _useHttps = (bool)UseHTTPS.GetValue(data);
                // The configured variable name, or the global default, is the key used to fetch
                // the token from the data.
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
                // Instantiates a web services class instances
                TasksService TasksService1 = new TasksService();
            
                // Invokes a web method.
                string resultVariableName = ResultVariableName;
                		
                // The details returned by the service go straight into the output variable before
                // any null check.
                data[resultVariableName] = TasksService1.GetTaskStatusDetails(_instanceGuid, _notificationServerName, _securityToken, _useHttps);
                
				// An allowed null leaves null in the output variable and returns.
				if (data[resultVariableName]==null && MethodCanReturnNull)
					return;
                
                // Reached with a null result only when nulls are not allowed, since the allowed
                // case has already returned.
                if (data[resultVariableName]==null && !MethodCanReturnNull)
                {   
                    Exception e = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, e);
                    throw(e);
                }
        }
        catch (Exception e)
        {
            // Logs only the message at debug level; the rethrow below keeps the full exception for
            // the caller.
            LogDebug(data, e.Message);
            throw;
        }
    }
    #endregion
    #region Added Data
    public DataDefinition[] GetAddedData()
    {
        //List of added data 
        List<DataDefinition> list = new List<DataDefinition>();
        // Declared as TaskStatusDetails[] with the flag true, in step with
        // VariableType(typeof(TaskStatusDetails), true, true) on ResultVariableName.
        list.Add(new DataDefinition(ResultVariableName, typeof(Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails[]), true));
        return list.ToArray(); // retrurn list of added data.
    }
    #endregion
    }

    /// <summary>
    /// Execute Delete Temp Files Task: This component will execute the task instance matching the supplied run name
    /// and assigned to the supplied collections.
    /// </summary>
    [Serializable]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS60)]
    [ShowMessageOnInitialCreate("This component currently works with collections only.")]
    public class ExecuteDeleteTemporaryFilesComponent :AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        #region Global declarations
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        /// <summary>
        /// Run name that selects the task instance; Run resolves it to a string.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Holds the collection Guids chosen in the picker; Run casts its resolved value to Guid[].
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        private string _securityToken;
        private bool _canReturnNull = false;
        /// <summary>
        /// Default output variable name; GetAddedData declares it as a single Guid.
        /// </summary>
        private string _resultName = "ExecuteDeleteTemporaryFiles_Result";
        #endregion

        
        #region Notification Server Configuration

        /// <summary> 
        /// Sets Notification Server Name 
        /// Uses global notification server if notification server value does not have input. 
        /// </summary> 
        [PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));

                // An empty server setting is filled with the global variable on the stored field,
                // as in the other components.
                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        /// <summary>
        /// Sets use of HTTPS. Uses the global HTTPS setting if the value does not have input.
        /// </summary>
        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));

                // Blank HTTPS input is pointed at [Global].NSUsesHTTPS; Run casts the result to
                // bool.
                if (!useHttps.IsFilledIn())
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");

                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }
        #endregion

        #region Authentication
        /// <summary>
        /// Sets Proxy Type variable (for example: [Global].Dali).
        /// </summary>
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Falls back to the global token variable name and keeps it in the field.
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
        #endregion


        #region Input properties

        /// <summary> 
        /// Sets Task Instance Name. 
        /// </summary> 
        [Category("Input")]
        [VariableType(typeof(string))]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        public VariableOrValueDataType instanceName
        {
            get
            {
                // Returned without a default. Run casts the resolved value to string, so a
                // non-string value throws there.
                return _instanceName;
            }
            set
            {
                _instanceName = value;
                IsValid(true);
            } 
        }
		/// <summary> 
        /// Sets picker (ArrayBuilder) Assigned Collections. 
        /// </summary> 
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [DisplayName("Assigned Collections")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
	    public ArrayBuilderDataType AssignedResources
        {
            get
            {
                // Returned without a default. Run casts the resolved value straight to Guid[], so
                // it must resolve to an array of Guids.
                return _AssignedResources;
            }
            set
            {
                _AssignedResources = value;
                IsValid(true);
            }
        }
    
        #endregion
        #region Output
    
        /// <summary> 
        /// Sets the return value check null or not, will raise error or do nothing, depends on component configuration. 
        /// </summary> 
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get
            {
                // Checked in Run only after the returned Guid has been stored.
                return _canReturnNull;
            }
            set
            {
                _canReturnNull = value;
            }
        }
        /// <summary> 
        /// Sets Result Variable Name. 
        /// </summary> 
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get
            {
                // Key for the returned Guid in the workflow data, and the name GetAddedData
                // declares.
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);
            }
        }
    
        #endregion
        #region Framework
        /// <summary>
        /// Adds no reasons of its own and returns those of an empty list.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            var invalids = new InvalidReasonsList();
            return invalids.GetInvalidReasons();
        }
    
        /// <summary>
        /// Writes the same keys as the other components plus "_AssignedResources". ReadFromStream
        /// reads that entry back under the same key.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream stream)
        {
           	base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);        
			stream.AddValue("_AssignedResources", _AssignedResources);
        }
        
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
	            // A token entry that cannot be read is ignored, and the getter default applies.
	            _securityToken = stream.GetString("_securityToken");
            }
			catch
			{ }
            // Missing HTTPS key keeps the initial holder, which falls back to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			// Restores the picker contents. The cast assumes the stored object is an
			// ArrayBuilderDataType.
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }
        #endregion
    
        #region Run method
        /// <summary>
        /// Resolves the run name and collection list, calls ExecuteDeleteTemporaryFiles once with
        /// both, and stores the returned Guid before the null check.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {   
                // Retrieves values to pass into web method.
                string _instanceName = (string)instanceName.GetValue(data);
				// The array builder's resolved value is cast to Guid[], so a value of any other
				// type throws and is logged in the catch below.
				Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
                string _notificationServerName = NotificationServerName.GetValue(data) as string;
                bool _useHttps = (bool)UseHTTPS.GetValue(data);
                ProxySecurityToken _securityToken = (ProxySecurityToken)data[this.SecurityToken];
            
                // Instantiates a web services class instances
                TasksService TasksService1 = new TasksService();
            
                // Invokes a web method.
                string resultVariableName = ResultVariableName;
                		
                // Arguments go in the order run name, collection Guids, server address, token,
                // HTTPS flag. The returned Guid is the value GetAddedData declares.
                data[resultVariableName] = TasksService1.ExecuteDeleteTemporaryFiles(_instanceName, _AssignedResources, _notificationServerName, _securityToken, _useHttps);
                
				// An allowed null result leaves null in the output variable and ends the run.
				if (data[resultVariableName]==null && MethodCanReturnNull)
					return;
                
                // A null result with nulls disallowed becomes an error that is logged and thrown.
                if (data[resultVariableName]==null && !MethodCanReturnNull)
                {   
                    Exception e = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, e);
                    throw(e);
                }
        }
        catch (Exception e)
        {
            // Debug-logs the message of any failure, including the cast and service errors, before
            // rethrowing it unchanged.
            LogDebug(data, e.Message);
            throw;
        }
    }
    #endregion
    #region Added Data
    public DataDefinition[] GetAddedData()
    {
        //List of added data 
        List<DataDefinition> list = new List<DataDefinition>();
        // Declares a single Guid with the flag false, matching VariableType(typeof(Guid), false,
        // true) on ResultVariableName.
        list.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
        return list.ToArray(); // retrurn list of added data.
    }
    #endregion
    }
}
