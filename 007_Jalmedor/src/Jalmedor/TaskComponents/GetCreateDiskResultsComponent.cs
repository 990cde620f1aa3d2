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
    /// Workflow component that fetches the create-disk result for one task instance and one
    /// resource, and stores it as a CreateDiskOutput.
    /// </summary>
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SixPointFive)]
    
    [ComponentName("GetCreateDiskResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    public class GetCreateDiskResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IOrchestrationComponent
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
                   // variable.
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
                   // When unset, the flag binds to the global HTTPS variable.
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
                    // Run reads the field directly, so the default only applies once this getter
                    // has run.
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
        /// <summary>
        /// Unlike the other two components, neither Guid input has a not-empty rule, so an unset
        /// value is only caught when Run's cast fails.
        /// </summary>
        [VariableType(typeof(Guid))]
        [Category("Input")]        
		public VariableOrValueDataType instanceGuid {
			get {
			    return _instanceGuid;
			}
			set {
			    _instanceGuid = value;
                IsValid(true);
			}
		}
      
        [VariableType(typeof(Guid))]
        [Category("Input")]        
		public VariableOrValueDataType resourceGuid {
			get {
			    return _resourceGuid;
			}
			set {
			    _resourceGuid = value;
                IsValid(true);
			}
		}
        /// <summary>
        /// The category is lower-case "output", unlike the result variable's "Output".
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
        [VariableType(typeof(CreateDiskOutput), false, true)]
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
        /// No additional validation beyond the attribute rules on the properties.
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

            // A stream lacking the token key still loads; the field stays null.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }

            // The HTTPS setting is optional in the stream and keeps its initial value when absent.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
        
            _canReturnNull = stream.GetBoolean("_canReturnNull");
            _resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
        }

        #endregion

        #region ISinglePathComponent Members

        public override void Run(IData data)
        {
            try
            {

                			// Unboxing to Guid throws if an input resolves to null or is not a
                			// Guid.
                			Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
							Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
							string NotificationServerName = this.NotificationServerName.GetValue(data) as string;
							bool UseHTTPS = (bool)this.UseHTTPS.GetValue(data);
							// The token is resolved by the raw field name, bypassing the getter's
							// default.
							ProxySecurityToken SecurityToken = (ProxySecurityToken)data[_securityToken];
                TasksService SdkProxy = new TasksService();
                

                string outputVariable = ResultVariableName;
                
                // The result is stored in the variable before it is checked, so a null is written
                // even when it then triggers an error.
                data[outputVariable] = SdkProxy.GetCreateDiskResults(
				instanceGuid, 
				resourceGuid, 
				NotificationServerName, 
				SecurityToken, 
				UseHTTPS);
                
                // A null result passes only when MethodCanReturnNull is set.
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
                // Errors are logged at debug level and then rethrown.
                LogDebug(data, ex.Message);
                throw;
            }
        }

        #endregion

        #region IDataAdded Members

        /// <summary>
        /// Declares the output variable with type CreateDiskOutput, matching the VariableType
        /// attribute on ResultVariableName.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetAddedData()
        {
            List<DataDefinition> newValues = new List<DataDefinition>();
            newValues.Add(new DataDefinition(ResultVariableName, typeof(CreateDiskOutput), false));
            return newValues.ToArray();
        }

        #endregion

        #region Private headers
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        private bool _canReturnNull = false;
        private string _resultName = "GetCreateDiskResults_Result";
		
        #endregion
    }
}
#pragma warning restore 1591
