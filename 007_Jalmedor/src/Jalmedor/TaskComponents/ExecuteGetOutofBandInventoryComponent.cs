/*
 * Runs one workflow step that collects a run name, an array of filter/target GUIDs and an array of
 * profile GUIDs from the workflow data. It sends them, along with the notification server address,
 * HTTPS flag and security token, to ExecuteGetOutofBandInventory on a new LorveTra.TasksService
 * object. The reply goes into the data under ResultVariableName. A null reply either ends the run
 * or raises an exception, depending on MethodCanReturnNull. The connection properties default to
 * global variable names when unfilled. WriteToStream and ReadFromStream persist all configured
 * fields, including the profile array, under matching keys. GetAddedData declares the result
 * variable with type Guid.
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
    [ComponentName("ExecuteGetOutofBandInventoryComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7)]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteGetOutofBandInventoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
        #region NSConfig
        // Backing field that the setter or ReadFromStream may leave null; the getter below
        // re-creates it in that case.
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
                // An unfilled address gets the "[Global].NotificationServer" variable added to the
                // stored object itself. The default then persists on the field and is saved by
                // WriteToStream.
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
                // An unfilled HTTPS flag is bound to "[Global].NSUsesHTTPS", following the same
                // lazy-default pattern as the address.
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
                // Holds a variable name rather than a token. An empty or null name becomes
                // "[Global].NSAuthenticationToken" and is kept in the field for Run to look up.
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
            set { _instanceName = value;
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
            set { _AssignedResources = value;
                  IsValid(true);
            }
        }

        
        // Second GUID array passed to the service, after the assigned filters/targets. Its
        // ArrayBuilderNotEmptyRule is given no message, unlike the rule on AssignedResources.
        ArrayBuilderDataType _selectedProfiles = new ArrayBuilderDataType(typeof(Guid));
        
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule]
        public ArrayBuilderDataType selectedProfiles
        {
            get { return _selectedProfiles; }
            set { _selectedProfiles = value;
                  IsValid(true);
                }
        }                       

        private bool _canReturnNull = false;
		// The `new` modifier hides the base member, so the null policy read in Run comes from this
		// field only when accessed through this class.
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
        
		// Default result variable name; GetAddedData declares whatever name is current with type
		// Guid.
		string _resultName = "ExecuteGetOutofBandInventory_Result";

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
            // The list is created and returned without adding any reasons.
            InvalidReasonsList invalidReasons = new InvalidReasonsList(); ;
         
            return invalidReasons.GetInvalidReasons();
        }

        #region IStorable Members
        public override void WriteToStream(ObjectWriteStream stream)
        {
          
            // Base state first, then one entry per field. "_selectedProfiles" must be added here
            // and read back in ReadFromStream under the same key, like every other key, including
            // "_NSuseHTTPS".
            base.WriteToStream(stream);
 
            stream.AddValue("_securityToken", this._securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
            stream.AddValue("_selectedProfiles", _selectedProfiles);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
          
            base.ReadFromStream(stream);
            // A failed read of the token name is swallowed and the field is left as it was; the
            // getter later supplies the global default if it is empty.
            try
            {
                this._securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // Only loaded when stored. Otherwise the initial empty holder stays and the UseHTTPS
            // getter binds it to the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            // These reads, including the profile array, have no presence check or try block.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
            this._instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            this._AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
            this._selectedProfiles = (ArrayBuilderDataType)stream.GetValue("_selectedProfiles", typeof(ArrayBuilderDataType));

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
                
                // Each cast expects the resolved value's exact type: a string for the run name and
                // Guid[] for both arrays. A mismatch throws InvalidCastException, which the catch
                // below logs at debug level and rethrows.
                string _instanceName = (string)instanceName.GetValue(data);
 

                Guid[] _AssignedResources = (Guid[])AssignedResources.GetValue(data);
 

                Guid[] _selectedProfiles = (Guid[])selectedProfiles.GetValue(data);
             String notificationServer = NotificationServerName.GetValue(data) as String;
            // Unboxing a null flag value throws NullReferenceException, whereas the `as` cast on
            // the address above yields null instead of throwing.
            bool nsUsesHttps = (bool)this.UseHTTPS.GetValue(data);

            // The token is fetched from the data by the name in SecurityToken and cast; the
            // argument order in the call below places the profiles right after the assigned
            // resources.
            ProxySecurityToken securityToken = (ProxySecurityToken)data[this.SecurityToken];

            	LorveTra.TasksService wsProxy = new LorveTra.TasksService();
				string resultVariable = ResultVariableName;
				// The reply is written into the data before the null checks, so an allowed null
				// reply leaves the variable present but null.
				data[resultVariable] = wsProxy.ExecuteGetOutofBandInventory(_instanceName, _AssignedResources, _selectedProfiles, notificationServer, securityToken, nsUsesHttps);
				if(data[resultVariable] == null && MethodCanReturnNull) { return ; }
				// A disallowed null reply raises an exception that is logged as an error when
				// enabled, thrown, and then logged again at debug level by the catch.
				if(data[resultVariable] == null && !MethodCanReturnNull) 
				{
					Exception ex = new Exception("Null return is not allowed");
					if(IsErrorEnabled) LogError(data, ex);
					throw ex;
				} 
                

            }
            catch (Exception bodyEx)
            {
                // The bare `throw;` keeps the original stack trace for the caller after recording
                // the message.
                LogDebug(data, bodyEx.Message);
                throw;
            }
        }

        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            // Returns a single definition for the result variable, using the current
            // ResultVariableName so it matches the name Run writes to.
            List<DataDefinition> addedData = new List<DataDefinition>();
            addedData.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));

             return addedData.ToArray();
        }

        #endregion
    }
}
