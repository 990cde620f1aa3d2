/*
 * Workflow component that reads a run name and an array of Guids from the workflow data and passes
 * them to ExecuteStartDhcpServerservice on a new LorveTra.TasksService, together with the
 * notification server address, the HTTPS flag and a security token. It stores the call's result in
 * a named data variable. The properties hold bindings edited at design time, and WriteToStream and
 * ReadFromStream persist them under matching string keys, so those two methods must change
 * together. Run resolves each binding against the IData it is given. GetAddedData declares the
 * result variable as a Guid so later steps can see it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;


namespace Jalmedor.TaskComponents
{
	[ComponentName("ExecuteStartDhcpServerserviceComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin( "Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin( "Notification Server", "NS Config", "Authentication" )]
    [PropertyPageJoin( "Advanced", "Others" )]
    [PropertyPageOrder( "Configuration", "Input", "Output", "Notification Server", "Settings" )]
    [HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.NS_7 )]
	public class ExecuteStartDhcpServerserviceComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
        /// <summary>
        /// Holds the name of the data variable that contains the ProxySecurityToken, not the token
        /// itself; Run looks the token up in the workflow data under this name.
        /// </summary>
        private string _securityToken;

        #region Login properties
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // Recreated here because the setter and ReadFromStream can both leave the field
                // null.
                if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }
                // An unset binding is pointed at the global notification server variable, so
                // reading the property changes its state; WriteToStream saves the field directly,
                // so this default is persisted only if the getter has already run.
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
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Same lazy default as NotificationServerName, falling back to the global HTTPS
                // flag variable when nothing is filled in.
                if (useHttps == null) { useHttps = new VariableOrValueDataType(typeof(bool)); }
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
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
                // Null and empty both fall back to the global token variable name, so the getter
                // never returns an empty name, though the field stays null until the first read.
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
        #endregion
        /// <summary>
        /// Run casts the resolved value with (string), so a binding that yields another type fails
        /// there with an InvalidCastException.
        /// </summary>
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [VariableType(typeof(string))]
        [Category("Input")]
        [DisplayName("Run Name")]

        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set { _instanceName = value;
            IsValid(true);
            }
        }
        /// <summary>
        /// Resolved in Run and cast to Guid[], then sent as the array argument of the service call.
        /// </summary>
        [VariableType(typeof(Guid), true, false)]
        [Category("Input")]
        [ArrayBuilderNotEmptyRule( "Array builder Assigned Filters/Targets must be filled in" ), DisplayName("Assigned Filters/Targets")]

        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value;
            IsValid(true);
            }
        }
        /// <summary>
        /// When true, a null result is left in the result variable and Run returns normally; when
        /// false, which is the default, a null result makes Run throw.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }

        /// <summary>
        /// Names the variable that receives the service result; GetAddedData declares a variable
        /// under this same name with type Guid.
        /// </summary>
        [VariableType(typeof(Guid) , false , true )]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]

        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid( true ); }
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();


            return invalidReasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys written here must match those read in ReadFromStream; useHttps is stored under
            // "_NSuseHTTPS", not under its field name.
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
            // An unreadable token entry is swallowed and the field keeps its current value, so a
            // new component falls back to the global token variable through the getter.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Streams without an HTTPS entry keep the field's initial empty binding, which the
            // getter then fills with the global default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Unlike the two entries above, these are read with no presence check and no catch.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Direct casts throw if a binding resolves to another type, and the bool unboxing
                // below also throws on null, while the server name uses as, so a non-string value
                // becomes null.
                string _instanceName_temp = (string)instanceName.GetValue(data);
                Guid[] _AssignedResources_temp = (Guid[])AssignedResources.GetValue(data);

                string _NotificationServerName_temp = NotificationServerName.GetValue(data) as string;
                bool _UseHTTPS_temp = (bool)UseHTTPS.GetValue(data);
                // With the default token name the object is read from
                // data["[Global].NSAuthenticationToken"] and cast, so a value of another type
                // throws here.
                ProxySecurityToken _SecurityToken_temp = (ProxySecurityToken)data[SecurityToken];
                LorveTra.TasksService _soap = new LorveTra.TasksService();
                string saveRetVarName = ResultVariableName; //cache the string value, in case the variable name is updated in the event handler before we get to it.
                // Example: run name "Nightly" and two resolved Guids produce one service call, and
                // its result is written under "ExecuteStartDhcpServerservice_Result" unless
                // ResultVariableName was changed.
                data[saveRetVarName] = _soap.ExecuteStartDhcpServerservice(_instanceName_temp, _AssignedResources_temp, _NotificationServerName_temp, _SecurityToken_temp, _UseHTTPS_temp);
                // The result is written to the data before this check, so a null stays in the
                // variable on both the allowed and the rejected path.
                if (data[saveRetVarName] == null && MethodCanReturnNull == true)
                { 
                    return;
                }
                if (data[saveRetVarName] == null)
                {
                    // Logged here as an error when error logging is on, and again by the catch
                    // below at debug level, before it propagates.
                    Exception nullReturnException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, nullReturnException); }
                    throw nullReturnException; //function called was not a void, and could not return a value.
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a cast, the service call or the null check, is logged by
                // message only and rethrown with throw;, so the caller gets the original exception
                // and stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Declares the single variable Run writes, with its name read from ResultVariableName at
        /// call time, so renaming the result also renames the declaration.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            
            definitions.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            
            return definitions.ToArray();
        }

        /// <summary>
        /// The inputs start as empty bindings, null results are rejected by default, and the result
        /// variable takes a fixed default name.
        /// </summary>
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

        private bool _canReturnNull = false;
        private string _resultName = "ExecuteStartDhcpServerservice_Result";
    }
}
