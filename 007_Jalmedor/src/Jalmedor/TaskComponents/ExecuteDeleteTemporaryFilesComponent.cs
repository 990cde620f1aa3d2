/*
 * Runs one workflow step that reads a run name and an array of filter/target GUIDs from the
 * workflow data and passes them to ExecuteDeleteTemporaryFiles on a new LorveTra.TasksService
 * object. The call also gets the notification server address, an HTTPS flag and a security token,
 * and the reply is stored back into the data under ResultVariableName. The three connection
 * properties fill in global variable names when they are left empty. WriteToStream and
 * ReadFromStream persist every configured field under matching string keys. GetAddedData declares
 * the result variable with type Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
 
namespace Jalmedor.TaskComponents
{
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" })]
    [ComponentName("ExecuteDeleteTemporaryFilesComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteDeleteTemporaryFilesComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        #region NSConfig
        // Backing field for NotificationServerName; the setter or ReadFromStream can set it to
        // null, which is why the getter re-creates it before use.
        VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(String));
        VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        string _securityToken;
 

        [PropertyIndex(1)]
        [VariableType(typeof(String), false)]
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(String));
                }
                // When neither a value nor a variable is set, the getter adds
                // "[Global].NotificationServer" to the stored object itself. The default therefore
                // stays on the field and is saved by the next WriteToStream.
                if (notificationServerName.IsFilledIn() == false)
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");

                }

                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        [PropertyIndex(2)]
        [VariableType(typeof(bool), false)]
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                // Same pattern as NotificationServerName: an unfilled flag is bound to the
                // "[Global].NSUsesHTTPS" variable, and the getter never returns null.
                if (useHttps.IsFilledIn() == false)
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }

                return useHttps;
            }
            set { useHttps = value; }
        }

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // The field holds the name of a data variable, not the token itself. A null or
                // empty name is replaced with "[Global].NSAuthenticationToken" and kept, and Run
                // later looks the token up in the data under this name.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                IsValid(true);
            }
        }
        #endregion

        VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(String));

        [Category("Input")]
        [VariableType(typeof(String))]
        [DisplayName("Run Name")]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
 
        public VariableOrValueDataType instanceName
        {
            get { return _instanceName; }
            set 
            { 
                _instanceName = value;
                IsValid(true);
            }
        }

        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));

        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [DisplayName("Assigned Filters/Targets")]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        public ArrayBuilderDataType AssignedResources
        {
            get { return _AssignedResources; }
            set
            {
                _AssignedResources = value;
                IsValid(true);
            }
        }
        
        // Declared with `new`, so this hides the base member: code that reaches the component
        // through the base type reads the base member, not this field.
        private bool _canReturnNull = false;
        [Category("output")]
        public new bool MethodCanReturnNull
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
        
        // Default name of the data variable that receives the service reply; GetAddedData declares
        // the same name with type Guid.
        string _resultName = "ExecuteDeleteTemporaryFiles_Result";

        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableType(typeof(Guid), false, true)]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        public string ResultVariableName
        {
            get { return _resultName; }
            set 
            {
                _resultName = value;
                IsValid(true);
            }
        }

        
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // No invalid reasons are added here; the list is created and returned empty.
            InvalidReasonsList invalidReasons = new InvalidReasonsList(); ;
         
            return invalidReasons.GetInvalidReasons();
        }

        #region IStorable Members
        public override void WriteToStream(ObjectWriteStream stream)
        {
          
            // The base state is written first, then each field under its key. Keys must match
            // ReadFromStream exactly, including "_NSuseHTTPS", which differs from the field name.
            // Fields are written directly, so a token name never read through its getter is stored
            // as null.
            base.WriteToStream(stream);
 
            stream.AddValue("_securityToken", this._securityToken);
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
            // A missing or unreadable token entry is ignored and leaves the field unchanged; the
            // SecurityToken getter then falls back to the global default.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Read only when present; otherwise the field keeps its initial empty holder, which
            // the UseHTTPS getter binds to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // The remaining keys are read with no presence check or try block, unlike the two
            // above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
           
        }

        #endregion

        #region ISinglePathProcessComponent Members

        /// <summary>
        /// Run this component
        /// </summary>
        public override void Run(IData data)
        {
          
            try
            {
                
                // The casts expect the variables to resolve to a string and a Guid[]. Another type
                // throws InvalidCastException, which the catch below logs and rethrows.
                string _instanceName = (string)instanceName.GetValue(data);
                 
 

                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
             // `as` yields null instead of throwing when the address is not a string. The unboxing
             // cast below throws NullReferenceException if the flag resolves to null.
             String notificationServer = NotificationServerName.GetValue(data) as String;
            bool nsUsesHttps = (bool)this.UseHTTPS.GetValue(data);

            // Resolves the token through the variable name held by SecurityToken (by default
            // "[Global].NSAuthenticationToken") and casts the entry found there.
            ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

            	LorveTra.TasksService wsProxy = new LorveTra.TasksService();
				string resultVariable = ResultVariableName;
				// The reply is stored before it is checked. When MethodCanReturnNull is true, the
				// variable is left holding null and the method returns on the next line.
				data[resultVariable] = wsProxy.ExecuteDeleteTemporaryFiles(_instanceName, _AssignedResources, notificationServer, securityToken, nsUsesHttps);
				if(data[resultVariable] == null && MethodCanReturnNull) { return ; }
				// When null is not allowed, the exception is logged as an error if error logging
				// is enabled and then thrown. The catch below logs its message again at debug
				// level.
				if(data[resultVariable] == null && !MethodCanReturnNull) 
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, ex);
					throw ex;
				} 
                

            }
            catch (Exception bodyEx)
            {
                // `throw;` rethrows the same exception with its stack trace intact, after the
                // message is written to the debug log.
                LogDebug(data, bodyEx.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // Declares one data definition for the variable that Run writes, named by the current
            // ResultVariableName, so renaming the result changes what is declared here too.
            List<DataDefinition> addedData = new List<DataDefinition>();
            addedData.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return addedData.ToArray();
        }

        #endregion
    }
}
