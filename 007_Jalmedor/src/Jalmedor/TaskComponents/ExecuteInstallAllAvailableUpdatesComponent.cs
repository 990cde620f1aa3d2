/*
 * Defines a workflow task component that starts an install-all-available-updates run through
 * LorveTra.TasksService and stores the returned Guid in a workflow variable. Each design-time
 * property holds either a literal value or a variable name. The notification server address, HTTPS
 * flag and security token fall back to global variables when left empty. WriteToStream and
 * ReadFromStream persist these settings under fixed keys, so the two methods must agree on every
 * key. At run time Run resolves the properties against the IData it is given, calls the service
 * once and applies the null-result rule, and GetAddedData tells the designer which variable Run
 * will create.
 */
using Jalmedor.TaskComponents;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The Category names on the properties below are the names these page attributes group and
    /// order, so renaming a category means renaming it here as well.
    /// </summary>
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V_7_1)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecuteInstallAllAvailableUpdatesComponent (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
   
    public class ExecuteInstallAllAvailableUpdatesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Holds a literal address or a variable name; WriteToStream saves this field directly
        /// under the key 'notificationServerName', so the getter's default is not involved.
        /// </summary>
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        [PropertyIndex(1)]
        [Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        public VariableOrValueDataType NotificationServerName
        {
            // The first read supplies the default: a null field is recreated, and an unfilled one
            // gets the global server variable added, which changes the stored object. Run reads
            // through this getter, so the default applies at run time even when the saved field
            // was empty.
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

        /// <summary>
        /// Saved under the key '_NSuseHTTPS' rather than the field name. ReadFromStream reads it
        /// only when that key exists; otherwise it keeps this empty initial value, which the getter
        /// then fills with the global HTTPS variable.
        /// </summary>
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        [PropertyIndex(2)]
        [Category("NS Config")]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        public VariableOrValueDataType UseHTTPS
        {
            // Same lazy default as NotificationServerName, using the global HTTPS variable
            // instead.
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
        /// Stores the name of a workflow variable, not the token itself; Run looks the token up in
        /// the IData by this name.
        /// </summary>
        private string _securityToken;
        [PropertyIndex(1)]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        public string SecurityToken
        {
            get
            {
                // An empty name is replaced by the global authentication token variable.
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

        /// <summary>
        /// Run Name passed to the service as its first argument; Run casts the resolved value to
        /// string.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        [Category("Input")]
        [DisplayName("Run Name")]
        [VariableType(typeof(string))]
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
        /// Filter or target Guids; Run casts the resolved value to Guid[], so it must resolve to an
        /// array of Guid.
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));
        [DisplayName("Assigned Filters/Targets")]
        [Category("Input")]
        [VariableType(typeof(System.Guid),true,false)]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]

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

        /// <summary>
        /// Chooses Run's behaviour when the service returns null: true lets Run end quietly with a
        /// null result variable, while false makes Run throw.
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
        /// Name of the variable that Run writes the service result into and GetAddedData declares.
        /// </summary>
        private string _resultName = "ExecuteInstallAllAvailableUpdates_Result";
        [Category("Output")]
        [VariableType(typeof(System.Guid), false, true)]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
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

        #region Validation
        /// <summary>
        /// Adds no reasons of its own, so it returns whatever an empty InvalidReasonsList yields;
        /// the not-empty checks are declared as rule attributes on the properties.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonList = new InvalidReasonsList();

            #region AttributeCustomMethods

            #endregion

            return invalidReasonList.GetInvalidReasons();
        }
        #endregion Validation

        #region IStorable implementation
        /// <summary>
        /// Writes the fields, not the properties, so a getter default is saved only if that getter
        /// already ran. Each key written here must match the key ReadFromStream uses.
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
        /// <summary>
        /// Reads values in a different order from WriteToStream, which works because every value is
        /// fetched by key.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Any failure while reading the token name is swallowed and the field is left
            // unchanged; the getter then falls back to the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {

            }


            #region ComponentProperties

            // Only the HTTPS setting is guarded by ContainsValue; the other keys are read without
            // a check.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            #endregion
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        
        }
        #endregion IStorable implementation


        #region Run
        /// <summary>
        /// Resolves the inputs, calls the service once, writes the result into the named variable
        /// and enforces the null-result rule; any exception is logged at debug level and rethrown.
        /// </summary>
        public override void Run(IData data)
        {
            try
            {
                #region ComponentParameters
                // The direct casts throw if a resolved value has the wrong type, and the bool
                // unboxing also throws on null. The address uses 'as', so a non-string value
                // becomes a null url instead of an exception.
                string instanceName1 = (string)instanceName.GetValue(data);
                 Guid[] assignedResources2 = (Guid[])AssignedResources.GetValue(data);
                string url = NotificationServerName.GetValue(data) as string;
                bool efds = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, so this reads the token object stored under
                // that name in the workflow data, which by default is the global authentication
                // token variable.
                JalteZa.Components.Default.Security.ProxySecurityToken securityTokenDef = (JalteZa.Components.Default.Security.ProxySecurityToken)(data[SecurityToken]);
                #endregion



                // A new service proxy is created on every run; the address, HTTPS flag and token
                // are passed as call arguments.
                LorveTra.TasksService service1 = new LorveTra.TasksService();
                #region ComponentMethodCall

                string resultVariableName = ResultVariableName;
                // The result is stored before the null check, so the variable is set even when it
                // is null, and Run then returns or throws.
                data[resultVariableName] = service1.ExecuteInstallAllAvailableUpdates(instanceName1, assignedResources2, url, securityTokenDef, efds);
                if ((data[resultVariableName] == null) && MethodCanReturnNull)
                {
                    return;
                }
                else if ((data[resultVariableName] == null) && !MethodCanReturnNull)
                {
                    // This exception is logged as an error here when error logging is on, then
                    // caught below and logged again at debug level before it is rethrown.
                    Exception exceptionExecute_wwwdsf34324 = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, exceptionExecute_wwwdsf34324);
                    throw exceptionExecute_wwwdsf34324;
                }// END method call for outputs
                #endregion
            }//END Try
            catch (Exception ex)
            {
                #region ComponentExceptionHandling
                LogDebug(data, ex.Message);
                #endregion
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            #region ComponentExit
            #endregion
        }
        #endregion Run
        #region ISinglePathDataAdded Members

        /// <summary>
        /// Declares the one variable Run adds, named by the current ResultVariableName; its Guid
        /// type matches the VariableType attribute on that property.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> returnItems = new List<DataDefinition>();

            #region ResultData
            returnItems.Add(new DataDefinition(
                                                ResultVariableName,
                                                typeof(System.Guid),
                                                false
                              ));
            #endregion


            return returnItems.ToArray();
        }

        #endregion
    }
}
