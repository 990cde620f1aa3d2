/*
 * Wraps one call to ElroLia.TasksService.ExecuteMicrosoftPatch8 as a workflow component. The
 * component is configured with a run name, collection Guids, a notification server address, an
 * HTTPS flag and the name of a token variable. WriteToStream and ReadFromStream persist those
 * settings under fixed keys, handling the base class first. Run resolves each setting against the
 * IData passed in, calls the service, stores the reply in the variable named by ResultVariableName
 * and then applies the null-return rule. GetAddedData declares that variable for later steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.Serialization.Schema.System_ComponentModel;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using Alvovio.Workflow.Core.Serialization.Schema.System_Drawing.Design;
using Alvovio.Workflow.Core.Persistence;
using Alvovio.Workflow.Core.Serialization.Schema.Alvovio_Workflow_Core;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data.DataTypes;
using Alvovio.Workflow.Core.Serialization.Schema.System;
using ElroLia;
using JalteZa.Core.Data.DataTypes.Unspecified;
namespace Brareza.TaskComponents
{
    /// <summary />
    /// <generatedCode />
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS8_0)]
    [Serializable]
    [ComponentCategory("Alvovio.SMP.Tasks")]
    [ComponentImageAttribute("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
    [PropertyPageOrderAttribute(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
    [ShowMessageOnInitialCreateAttribute("This component currently works with collections only.")]
    public class ExecuteMicrosoftPatch8Component : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Names the workflow variable that carries the token, not the token itself; it stays null
        // until it is set or until the SecurityToken getter fills in its default.
        private string _securityToken;

        /// <summary />
        /// <generatedCode />
        [System.ComponentModel.Category("NS Config")]
        [JalteZa.Core.VariableType(typeof(string), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                if(notificationServerName == null) { notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string)); }
                // An empty setting is pointed at the [Global].NotificationServer variable, so
                // reading the property changes the field, and WriteToStream then persists that
                // change. The null check above covers a null value read from the stream.
                if(!notificationServerName.IsFilledIn()) { notificationServerName.Variables.Add("[Global].NotificationServer"); }
                return notificationServerName;
            }
            set
            {
                notificationServerName = value;
            }
        }

        /// <summary />
        /// <generatedCode />
        [System.ComponentModel.Category("NS Config")]
        [JalteZa.Core.VariableType(typeof(bool), false)]
        [JalteZa.Core.PropertySheets.PropertyIndex(2)]
        [System.ComponentModel.DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if(useHttps == null) { useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool)); }
                // Defaults to [Global].NSUsesHTTPS. Run unboxes the resolved value to bool, so the
                // setting must resolve to true or false.
                if(!useHttps.IsFilledIn()) { useHttps.Variables.Add("[Global].NSUsesHTTPS"); }
                return useHttps;
            }
            set
            {
                useHttps = value;
            }
        }

        /// <summary />
        /// <generatedCode />
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [JalteZa.Core.PropertySheets.PropertyIndex(1)]
        [System.ComponentModel.Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Null and empty both count as unset, and the default is written back into the
                // field, so WriteToStream stores it too.
                if(string.IsNullOrEmpty(_securityToken))
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
            set
            {        
                // The value is stored before IsValid(true) runs, so that call sees the new
                // setting; the other setters that call IsValid keep this order.
                _securityToken = value;
                IsValid(true);
            }
        }

        /// <summary />
        /// <generatedCode />
        [JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [JalteZa.Core.VariableType(typeof(string))]
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Run Name")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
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

        /// <summary />
        /// <generatedCode />
        [System.ComponentModel.Category("Input")]
        [System.ComponentModel.DisplayName("Assigned Collections")]
        [JalteZa.Core.VariableType(typeof(System.Guid) , true, false)]
        [JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRule("Array builder Assigned Collections must be filled in")]
        public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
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

        /// <summary />
        /// <generatedCode />
        [System.ComponentModel.Category("output")]
        public bool MethodCanReturnNull
        {
            // Decides how Run handles a null service reply: false, the default, makes Run throw;
            // true makes it return with null left in the result variable.
            get
            {
                return _canReturnNull;
            }
            set
            {        
                _canReturnNull = value;
            }
        }

        /// <summary />
        /// <generatedCode />
        [JalteZa.Framework.StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
        [System.ComponentModel.Category("Output")]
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

        /// <summary />
        /// <generatedCode />
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // Starts from an empty list and adds nothing, so this method reports no reasons of its
            // own.
            InvalidReasonsList invalidReasons = new InvalidReasonsList();

            return invalidReasons.GetInvalidReasons();
        }

        // These strings are the persisted keys. WriteToStream and ReadFromStream must share each
        // one, and changing a value leaves data written under the old key unread.
        private const string _SecurityToken = "_securityToken";
        private const string _notificationServerName = "notificationServerName";
        private const string _NSuseHTTPS = "_NSuseHTTPS";
        private const string _canReturnNullKey = "_canReturnNull";
        private const string _resultNameKey = "_resultName";
        private const string _instanceNameKey = "_instanceName";
        private const string _AssignedResourcesKey = "_AssignedResources";
        // Writes backing fields rather than properties, so a default that a getter would supply is
        // stored only if that getter has already run.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue(_SecurityToken, _securityToken);
            stream.AddValue(_notificationServerName, notificationServerName);
            stream.AddValue(_NSuseHTTPS, useHttps);
            stream.AddValue(_canReturnNullKey, _canReturnNull);
            stream.AddValue(_resultNameKey, _resultName);
            stream.AddValue(_instanceNameKey, _instanceName);
            stream.AddValue(_AssignedResourcesKey, _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
           // Any failure reading the token is swallowed, and the field keeps its current value; a
           // null or empty result falls back to the getter's default.
           try{
              _securityToken = stream.GetString(_SecurityToken);  
           } catch{}
           // Only the HTTPS key is checked for presence. When it is absent, the field keeps its
           // current value, while the keys below are read unconditionally.
           if(stream.ContainsValue(_NSuseHTTPS)){
               useHttps = stream.GetValue<VariableOrValueDataType>(_NSuseHTTPS); 
           }
            notificationServerName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue(_notificationServerName, typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean(_canReturnNullKey);
            _resultName = stream.GetString(_resultNameKey);
            _instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue(_instanceNameKey, typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
            _AssignedResources = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue(_AssignedResourcesKey, typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
        }

        /// <summary />
        /// <generatedCode />
        public override void Run(JalteZa.Core.Data.IData data)
        {
            try
            {
                // fill in each input variable with the value of the input variable
                string par_instanceName = (string)instanceName.GetValue(data);
                // The direct casts throw InvalidCastException if a setting resolves to another
                // type; the catch below logs that exception and rethrows it.
                System.Guid[] par_AssignedResources = (System.Guid[])AssignedResources.GetValue(data);
                // The address uses as instead, so a non-string value becomes null rather than
                // throwing.
                string par_notificationServerName = NotificationServerName.GetValue(data) as string;
                // Unboxing throws if the HTTPS setting resolves to null.
                bool par_useHTTPS = (bool)UseHTTPS.GetValue(data);
                // SecurityToken is a variable name, by default [Global].NSAuthenticationToken; its
                // value is looked up in data and cast to ProxySecurityToken.
                JalteZa.Components.Default.Security.ProxySecurityToken par_securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
        
                // call webservice
                ElroLia.TasksService webService = new ElroLia.TasksService();
                
                string resultVariableName = ResultVariableName;
                // save webservice result in result variables

                data[resultVariableName] = webService.ExecuteMicrosoftPatch8(par_instanceName, par_AssignedResources, par_notificationServerName, par_securityToken, par_useHTTPS);
                // A non-null reply passes both checks. For a null reply with MethodCanReturnNull
                // true, this reads !(false || false), which is true, so Run returns. With the flag
                // false it reads !(false || true), which is false, and the next check runs.
                if(!(data[resultVariableName] != null || !MethodCanReturnNull)) {
                return;
                }

                // A null reply reaches this point only when the flag is false, the default, so
                // this branch throws.
                if(!(data[resultVariableName] != null || MethodCanReturnNull))
                {
                    Exception ex = new Exception("Null return is not allowed");
                    // Logged as an error only when error logging is enabled, then logged again at
                    // debug level by the catch.
                    if (IsErrorEnabled) LogError(data, ex);
                    throw ex;
                }
            }
            catch (Exception exception) {
                // throw; rethrows the same exception, keeping its original stack trace.
                LogDebug(data, exception.Message);
                throw;
            }
        }
        // Declares the one variable this component adds, named by the current ResultVariableName
        // and typed Guid, so renaming the result changes the declaration.
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<JalteZa.Core.Data.DataDefinition> dataDefinitions = new List<JalteZa.Core.Data.DataDefinition>();

                dataDefinitions.Add(new JalteZa.Core.Data.DataDefinition(this.ResultVariableName, typeof(System.Guid), false));
            return dataDefinitions.ToArray();
        }

        // The initializers give each instance non-null holders typed for their values;
        // ReadFromStream may replace them.
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(System.Guid));
        private bool _canReturnNull = false;
        // Default result variable name, used by Run and GetAddedData until the user or
        // ReadFromStream replaces it.
        private string _resultName = "ExecuteMicrosoftPatch8_Result";
    }

}
