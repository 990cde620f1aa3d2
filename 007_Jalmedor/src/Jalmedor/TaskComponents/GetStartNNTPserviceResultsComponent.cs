/*
 * Workflow component that resolves two Guids from the workflow data and calls
 * GetStartNNTPserviceResults on a new LorveTra.TasksService. It passes along the notification
 * server address, the HTTPS flag and a security token, and stores the returned
 * StartNNTPserviceOutput in a named data variable. Its bindings are edited at design time and
 * persisted by WriteToStream and ReadFromStream under matching keys, while Run resolves them
 * against the IData of the current run. GetAddedData declares the result variable with the output
 * type, so later steps can use it.
 */
namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;


    [ComponentName("GetStartNNTPserviceResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage(@"BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [PropertyPageJoin( "Configuration", "headers", "Input", "Output" )]
    [PropertyPageJoin( "Notification Server", "NS Config", "Authentication" )]
    [PropertyPageJoin( "Advanced", "Others" )]
    [PropertyPageOrder( "Configuration", "Input", "Output", "Notification Server", "Settings" )]
    [HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.NS_7 )]
    public class GetStartNNTPserviceResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        /// <summary>
        /// Holds the name of the variable that contains the ProxySecurityToken; Run fetches the
        /// token from the data by this name.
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
                // Rebuilt because a null can arrive through the setter or through ReadFromStream.
                if (notificationServerName == null) { notificationServerName = new VariableOrValueDataType(typeof(string)); }
                // An empty binding is pointed at the global notification server variable on read;
                // the field, not the property, is serialized, so the default is saved only if this
                // getter ran before saving.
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
                // Same lazy default as the server address, using the global HTTPS flag variable.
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
                // Null and empty names both become the global token variable name, which then
                // stays in the field.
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
        /// Unboxed with (Guid) in Run, so a null or non-Guid resolved value throws there.
        /// </summary>
        [VariableType(typeof(System.Guid))]
        [Category("Input")]

        public VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set { _instanceGuid = value;
            IsValid(true);
            }
        }
        /// <summary>
        /// Resolved like instanceGuid and passed to the service as the second Guid.
        /// </summary>
        [VariableType(typeof(System.Guid))]
        [Category("Input")]

        public VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set { _resourceGuid = value;
            IsValid(true);
            }
        }
        /// <summary>
        /// When true, Run accepts a null service result and leaves it in the variable; when false,
        /// which is the default, a null result throws.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return _canReturnNull; }
            set { _canReturnNull = value; }
        }
        /// <summary>
        /// Names the variable that receives the StartNNTPserviceOutput, and GetAddedData declares
        /// it under this same name.
        /// </summary>
        [VariableType(typeof(LorveTra.StartNNTPserviceOutput), false, true)]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]

        public string ResultVariableName
        {
            get { return _resultName; }
            set { _resultName = value; IsValid(true); }
        }
        
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasons = new InvalidReasonsList();
            
            
            return invalidReasons.GetInvalidReasons();
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // Keys must match the reads in ReadFromStream; useHttps is written as "_NSuseHTTPS".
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
            // Any failure reading the token entry is swallowed, leaving the field unchanged, so a
            // new component uses the getter's global default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Without this key the field keeps its initial empty binding, which the getter then
            // fills with the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // Read without a presence check or catch, unlike the two entries above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        public override void Run(IData data)
        {
            try
            {
                // Example: a variable holding a Guid for instanceGuid and a fixed Guid for
                // resourceGuid are unboxed here, and the output is written under
                // "GetStartNNTPserviceResults_Result" unless that name was changed.
                Guid _instanceGuid_temp = (Guid)instanceGuid.GetValue(data);
                Guid _resourceGuid_temp = (Guid)resourceGuid.GetValue(data);

                string _NotificationServerName_temp = NotificationServerName.GetValue(data) as string;
                bool _UseHTTPS_temp = (bool)UseHTTPS.GetValue(data);
                // Besides this cast, the bool unboxing above throws if the HTTPS binding resolves
                // to null, while the server name becomes null rather than throwing.
                ProxySecurityToken _SecurityToken_temp = (ProxySecurityToken)data[SecurityToken];
                LorveTra.TasksService _soap = new LorveTra.TasksService();
                string saveRetVarName = ResultVariableName; //cache the string value, in case the variable name is updated in the event handler before we get to it.
                // The output is stored before any null check, so a null stays in the variable on
                // both null paths.
                data[saveRetVarName] = _soap.GetStartNNTPserviceResults(_instanceGuid_temp, _resourceGuid_temp, _NotificationServerName_temp, _SecurityToken_temp, _UseHTTPS_temp);
                // A null result passes only when MethodCanReturnNull is set; a non-null result
                // skips both checks and Run returns normally.
                if (data[saveRetVarName] == null && MethodCanReturnNull == true)
                { 
                    return;
                }
                if (data[saveRetVarName] == null)
                {
                    // Logged as an error when enabled, and again at debug level by the catch below
                    // before it propagates.
                    Exception nullReturnException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) { LogError(data, nullReturnException); }
                    throw nullReturnException; //function called was not a void, and could not return a value.
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged by message at debug level and rethrown with throw;,
                // which keeps the original type and stack trace.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Declares the single output variable, typed as StartNNTPserviceOutput and named by
        /// ResultVariableName at call time.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definitions = new List<DataDefinition>();
            
            definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.StartNNTPserviceOutput), false));
            
            return definitions.ToArray();
        }

        /// <summary>
        /// Both inputs start as empty Guid bindings, and null results are rejected by default.
        /// </summary>
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

        private bool _canReturnNull = false;
        private string _resultName = "GetStartNNTPserviceResults_Result";
    }
}
