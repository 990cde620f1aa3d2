#pragma warning disable 1591

namespace Jalmedor.TaskComponents
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Framework;
    using System.Diagnostics.CodeAnalysis;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    using LorveTra;
    using System.Collections.Generic;

using JalteZa.Core.PropertySheets;

    /// <summary>
    /// Workflow component that starts a virtual-machine inventory task on the given filters or
    /// targets and stores the returned Guid.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SixPointFive)]
    
    [ComponentName("ExecuteVMMInventoryComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class ExecuteVMMInventoryComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IOrchestrationComponent
    , IValidWithNofication
    {
        
        private string _securityToken;
  
        
		
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
  
		
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        #region Methods
  
            [VariableType(typeof(string), false)]
            [DisplayName("Notification Server Address")]
            [Category("NS Config")]
            [PropertyIndex(1)]
            public VariableOrValueDataType NotificationServerName
            {
                get
                {
                   // The null check covers the case where ReadFromStream found no stored value and
                   // left this field null.
                   if (notificationServerName == null)
                   {
                      notificationServerName = new VariableOrValueDataType(typeof(string));
                   }
                   // An unset address falls back to the global notification server variable.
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
            [VariableType(typeof(bool), false)]
            [DisplayName("Use HTTPS")]
            [Category("NS Config")]
            [PropertyIndex(2)]
            public VariableOrValueDataType UseHTTPS
            {
                get
                {
                   if (useHttps == null)
                   {
                      useHttps = new VariableOrValueDataType(typeof(bool));
                   }
                   // An unset flag falls back to the global HTTPS variable.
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
            
            [VariableType(typeof(ProxySecurityToken))]
            [Category("Authentication")]
            [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [PropertyIndex(1)]
            public string SecurityToken
            {
                get
                {
                    // An empty token name defaults to the global authentication token variable;
                    // because Run reads the field, the default applies only once this getter has
                    // been called.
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
        [VariableType(typeof(string))]
        [Category("Input")]        
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [DisplayName("Run Name")]
		public VariableOrValueDataType instanceName {
			get {
			    return _instanceName;
			}
			set {
			    _instanceName = value;
                IsValid(true);
			}
		}
      
        [VariableType(typeof(Guid),true,false)]
        [Category("Input")]        
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
        [DisplayName("Assigned Filters/Targets")]
		public ArrayBuilderDataType AssignedResources {
			get {
			    return _AssignedResources;
			}
			set {
			    _AssignedResources = value;
                IsValid(true);
			}
		}
        /// <summary>
        /// The lower-case "output" category differs from "Output" used elsewhere.
        /// </summary>
        [Category("output")]
        public bool MethodCanReturnNull {
            get {
                return _canReturnNull;
            }
            set {
                _canReturnNull = value;
			}
		}
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(Guid), false, true)]
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ResultVariableName {
            get {
                return _resultName;
            }
            set {
                _resultName = value;
                IsValid(true);
			}
		}
        #endregion

        /// <summary>
        /// Validation relies only on the attribute rules.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            
            return reasons.GetInvalidReasons();
        }


        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // The keys written here must stay in step with ReadFromStream.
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

            // A missing token key is tolerated; the field stays null.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS value is read only when stored, so older data keeps the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
        }

        #endregion

        #region ISinglePathComponent Members

        public override void Run(IData data)
        {
            try
            {

                			// The casts throw when a bound variable is empty or holds another
                			// type.
                			string instanceName = (string)this.instanceName.GetValue(data);
							Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
							string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
							bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
							// The token is looked up by the field name, not through the property,
							// so no default is applied here.
							ProxySecurityToken SecurityToken = (ProxySecurityToken)data[_securityToken];
                TasksService SdkProxy = new TasksService();
                

                string outputVariable = ResultVariableName;
                
                // The variable is assigned before the null check runs.
                data[outputVariable] = SdkProxy.ExecuteVMMInventory(
				instanceName, 
				AssignedResources, 
				NotificationServerName, 
				SecurityToken, 
				UseHTTPS);
                
                // A null result returns quietly only when MethodCanReturnNull allows it.
                if (data[outputVariable] == null && MethodCanReturnNull)
                {
                    return;
                }
                
                else if (data[outputVariable] == null && MethodCanReturnNull == false)
                {
                    Exception nullException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, nullException);
                    throw nullException;
                }
            }
            catch (Exception ex)
            {
                // All exceptions are logged at debug level and rethrown.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Exposes the result variable as a Guid for later workflow steps.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> newValues = new List<DataDefinition>();
            newValues.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));
            return newValues.ToArray();
        }

        #endregion

        #region Private headers
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        private bool _canReturnNull = false;
        private string _resultName = "ExecuteVMMInventory_Result";
		
        #endregion
    }
}
#pragma warning restore 1591
