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
    /// Workflow component that starts a disk-creation task through the task service and stores the
    /// returned value in the variable named by ResultVariableName.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SixPointFive)]
    
    [ComponentName("ExecuteCreateDiskComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class ExecuteCreateDiskComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IOrchestrationComponent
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
                   // When nothing was configured, the getter falls back to the global server
                   // variable, so an empty designer setting still resolves at run time.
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
                   // Same fallback as the server address: an unset flag binds to the global HTTPS
                   // setting instead of yielding no value.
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
                    // An empty token name falls back to the global authentication token variable;
                    // Run indexes data with the field, so this getter must be read at least once
                    // for the fallback to take effect.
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
        /// The category is lower-case "output", unlike "Output" below, so this flag may not be
        /// grouped with the other output properties.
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
        /// No extra checks are made here; the rule attributes on the properties are the only
        /// validation.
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
            // The keys written here must match those read in ReadFromStream, or saved components
            // lose their settings on load.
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

            // Reading the token is wrapped so that a stream without this key still loads, leaving
            // the field null until the getter supplies the default.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS key is only read when present; otherwise the field keeps its initialiser
            // value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			// If this key is missing, the field can become null, which the getter repairs on next
			// access.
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

                			// Each cast throws if the bound variable holds a different type or no
                			// value; for example, a null for UseHTTPS makes the cast to bool fail.
                			string instanceName = (string)this.instanceName.GetValue(data);
							Guid[] AssignedResources = (Guid[])this.AssignedResources.GetValue(data);
							string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
							bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
							// The token is looked up by the stored variable name, not by the
							// property, so a null field from an older stream is not replaced by
							// the default here.
							ProxySecurityToken SecurityToken = (ProxySecurityToken)data[_securityToken];
                TasksService SdkProxy = new TasksService();
                

                string outputVariable = ResultVariableName;
                
                // The service result is written before the null check, so the variable is set even
                // when a null result later causes an exception.
                data[outputVariable] = SdkProxy.ExecuteCreateDisk(
				instanceName, 
				AssignedResources, 
				NotificationServerName, 
				SecurityToken, 
				UseHTTPS);
                
                // A null result is accepted silently only when MethodCanReturnNull is set;
                // otherwise it is logged and raised as an error.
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
                // Every failure, including the null-result one, is logged at debug level and
                // rethrown unchanged to the workflow.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Declares the result variable as a Guid so that later components can bind to it at design
        /// time.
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
        private string _resultName = "ExecuteCreateDisk_Result";
		
        #endregion
    }
}
#pragma warning restore 1591
