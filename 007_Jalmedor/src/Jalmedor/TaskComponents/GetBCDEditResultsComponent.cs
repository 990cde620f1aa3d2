using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default;
using Alvovio.Workflow.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.ConfigurablePointTypes;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using System.Web.Services;
using LorveTra;
using JalteZa.Core.PropertySheets;
using DataTypes = JalteZa.Core.Data.DataTypes;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// TaskService:GetBCDEditResults component
    /// </summary>
    [ComponentName("GetBCDEditResultsComponent (SMP 7)")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP7)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config","Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetBCDEditResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Only a variable name is stored here, not the token itself; Run looks the token up in the
        /// workflow data under this name at execution time.
        /// </summary>
        string _securityToken;
        DataTypes.VariableOrValueDataType notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
        DataTypes.VariableOrValueDataType useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));

        /// <summary>
        /// A Variable or Value configurable point for Notification Server Name
        /// </summary>
        [Category("NS Config")]
        [DisplayName("Notification Server Address"), PropertyIndex(1)]
        [VariableType(typeof(string), false)]
        public DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                // The field can be null after ReadFromStream if the stream holds no value under
                // this key, so it is rebuilt here before use.
                if (notificationServerName == null)
                {
                    notificationServerName = new DataTypes.VariableOrValueDataType(typeof(string));
                }
                // When nothing has been chosen, the global notification server variable becomes
                // the source, and this getter writes that default into the field.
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
        /// A Variable or Value configurable point for UseHTTPS
        /// </summary>
        [Category("NS Config")]
        [DisplayName("Use HTTPS"), PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        public DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                // The field can be null after ReadFromStream if the stream holds no value under
                // this key, so it is rebuilt here before use.
                if (useHttps == null)
                {
                    useHttps = new DataTypes.VariableOrValueDataType(typeof(bool));
                }
                // When nothing has been chosen, the global HTTPS flag becomes the source, and this
                // getter writes that default into the field.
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
        /// A Variable or Value configurable point for Security Token
        /// </summary>
        [Category("Authentication")]
        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get
            {
                // An empty or null name falls back to the global authentication token variable, so
                // Run always has a key to look up.
                if (string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // IsValid(true) re-runs validation and notifies the designer, so rules that depend
                // on this value are re-checked at once.
                IsValid(true);		//Revalid model with notification support.
            }
        }

        /// <summary>
        /// The instanceGuid <-- GUID
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(Guid))]
        public DataTypes.VariableOrValueDataType instanceGuid
        {
            get { return _instanceGuid; }
            set
            {
                _instanceGuid = value;
                IsValid(true);		//Revalid model with notification support.
            }
        }
        private DataTypes.VariableOrValueDataType _instanceGuid = new DataTypes.VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// The resourceGuid <-- GUID
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(Guid))]
        public DataTypes.VariableOrValueDataType resourceGuid
        {
            get { return _resourceGuid; }
            set
            {
                _resourceGuid = value;
                IsValid(true);		//Revalid model with notification support.
            }
        }
        private DataTypes.VariableOrValueDataType _resourceGuid = new DataTypes.VariableOrValueDataType(typeof(Guid));

        /// <summary>
        /// Method can return null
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
        private bool _canReturnNull = false;

        /// <summary>
        /// Result output variable
        /// </summary>
        [Category("Output")]
        [VariableType(typeof(BCDEditOutput), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string ResultVariableName
        {
            get
            {
                return _resultName;
            }
            set
            {
                _resultName = value;
                IsValid(true);		//Revalid model with notification support.
            }
        }
        /// <summary>
        /// This default is the variable name that GetAddedData declares, so later steps can bind to
        /// it before the first run.
        /// </summary>
        private string _resultName = "GetBCDEditResults_Result";

        /// <summary>
        /// runs the validation code
        /// </summary>
        /// <returns></returns>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidReasonsList = new InvalidReasonsList();


            return invalidReasonsList.GetInvalidReasons();
        }

        /// <summary>
        /// Write the custom persistence values
        /// </summary>
        /// <param name="stream"></param>
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key "_NSuseHTTPS" differs from the field name. ReadFromStream must use the same
            // key or the setting is lost on reload.
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        /// <summary>
        /// Read the custom persistence values
        /// </summary>
        /// <param name="stream"></param>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            //We use this property value so it has to handle null values
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
            // The HTTPS setting is read only when present, so older streams keep the field
            // initializer's value instead of getting null.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
            }
            // A missing entry can leave this null; the NotificationServerName getter then rebuilds
            // it with the global default.
            notificationServerName = (DataTypes.VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            _instanceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(DataTypes.VariableOrValueDataType)); ;
            _resourceGuid = (DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(DataTypes.VariableOrValueDataType)); ;
        }

        /// <summary>
        /// Run method for the component.
        /// </summary>
        /// <param name="data">IData</param>
        public override void Run(IData data)
        {
            try
            {
                // The direct cast throws if the resolved value is null or not a Guid; the catch
                // below logs the message and rethrows.
                Guid _instanceGuid_VarRet = (Guid)instanceGuid.GetValue(data);
                Guid _resourceGuid_VarRet = (Guid)resourceGuid.GetValue(data);
                string _NotificationServerName_VarRet = NotificationServerName.GetValue(data) as string;
                // Read through the property, not the field, so a null or empty setting resolves to
                // the global HTTPS flag.
                bool _UseHTTPS_VarRet = (bool)UseHTTPS.GetValue(data);
                // A missing token variable gives null here; the value is passed to the service
                // call as is.
                ProxySecurityToken _Security_ProxySecurityToken = (ProxySecurityToken)data[_securityToken];
                TasksService taskservice = new TasksService();
                string outputVariable = ResultVariableName;
                // The result is stored before the null check, so on failure the output variable is
                // already set to null.
                data[outputVariable] = taskservice.GetBCDEditResults(_instanceGuid_VarRet, _resourceGuid_VarRet, _NotificationServerName_VarRet, _Security_ProxySecurityToken, _UseHTTPS_VarRet);
                // A null result fails the step unless MethodCanReturnNull is set; the default of
                // false makes null an error.
                if (data[outputVariable] == null && !MethodCanReturnNull)
                {
                    Exception e = new Exception("Null return is not allowed");
                    if(IsErrorEnabled) LogError(data, e);
                    throw e;
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including the null-result one, is logged at debug level before it
                // is rethrown, so the workflow engine still sees the original exception.
                LogDebug(data, ex.Message);
                throw; //throws exception up to the watcher
            }
        }
        /// <summary>
        /// Returns the DataDefinitions that the component adds to the pipeline.
        /// </summary>
        /// <returns>DataDefinition[]</returns>
        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> ddlist = new List<DataDefinition>();
            // The declared type must match what the service returns, BCDEditOutput, or later steps
            // get a wrongly typed variable.
            ddlist.Add(new DataDefinition(this.ResultVariableName, typeof(BCDEditOutput), false));
            return ddlist.ToArray();
        }
    }

}
